// Stands in for the java.lang and java.util types that MPXJ hands out when used from .NET
// (Number, Integer, Double, Date, List), with the Java conventions ShowMpp relies on.
using System;
using System.Collections;

namespace java.lang
{
    public abstract class Number
    {
        public abstract int intValue();
        public abstract double doubleValue();
    }

    public class Integer : Number
    {
        readonly int value;
        public Integer(int value) { this.value = value; }
        public override int intValue() => value;
        public override double doubleValue() => value;
        public override string ToString() => value.ToString();
    }

    public class Double : Number
    {
        readonly double value;
        public Double(double value) { this.value = value; }
        // Java's intValue() drops the fraction.
        public override int intValue() => (int)value;
        public override double doubleValue() => value;
        public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
    }
}

namespace java.util
{
    /// <summary>A point in time read the Java way: getYear() is the year less 1900, getMonth() counts from 0.</summary>
    public class Date
    {
        readonly DateTime value;
        internal Date(DateTime value) { this.value = value; }
        public int getYear() => value.Year - 1900;
        public int getMonth() => value.Month - 1;
        public int getDate() => value.Day;
        public int getHours() => value.Hour;
        public int getMinutes() => value.Minute;
        public int getSeconds() => value.Second;
        public override string ToString() => value.ToString("s");
    }

    /// <summary>Non-generic list of objects, as a Java List reaches .NET.</summary>
    public class List
    {
        readonly ArrayList items = new ArrayList();
        internal void add(object item) => items.Add(item);
        public int size() => items.Count;
        public object get(int index) => items[index];
        public object[] toArray() => items.ToArray();
    }
}
