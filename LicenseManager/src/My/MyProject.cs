using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using global::LicenseManager;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.MyServices.Internal;

namespace LicenseManager.My;

[StandardModule]
[HideModuleName]
[GeneratedCode("MyTemplate", "8.0.0.0")]
internal sealed class MyProject
{
    private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider =
        new ThreadSafeObjectProvider<MyComputer>();

    private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider =
        new ThreadSafeObjectProvider<MyApplication>();

    private static readonly ThreadSafeObjectProvider<User> m_UserObjectProvider =
        new ThreadSafeObjectProvider<User>();

    private static readonly ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider =
        new ThreadSafeObjectProvider<MyWebServices>();

    [HelpKeyword("My.Computer")]
    internal static MyComputer Computer
    {
        [DebuggerHidden] get => m_ComputerObjectProvider.GetInstance;
    }

    [HelpKeyword("My.Application")]
    internal static MyApplication Application
    {
        [DebuggerHidden] get => m_AppObjectProvider.GetInstance;
    }

    [HelpKeyword("My.User")]
    internal static User User
    {
        [DebuggerHidden] get => m_UserObjectProvider.GetInstance;
    }

    [HelpKeyword("My.WebServices")]
    internal static MyWebServices WebServices
    {
        [DebuggerHidden] get => m_MyWebServicesObjectProvider.GetInstance;
    }

    [EditorBrowsable(EditorBrowsableState.Never)]
    [MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__",
        "Dispose__Instance__", "")]
    internal sealed class MyWebServices
    {
        public WBLicenseKey.QlmService m_QlmService;

        public dk.selrolia.adeptwebservice.Service1 m_Service1;

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public MyWebServices()
        {
        }

        public WBLicenseKey.QlmService QlmService
        {
            [DebuggerNonUserCode]
            get
            {
                m_QlmService = Create__Instance__(m_QlmService);
                return m_QlmService;
            }
            [DebuggerNonUserCode]
            set
            {
                if ((object)value == m_QlmService)
                {
                }
                else
                {
                    if (value != null)
                    {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }

                    Dispose__Instance__(ref m_QlmService);
                }
            }
        }

        public dk.selrolia.adeptwebservice.Service1 Service1
        {
            [DebuggerNonUserCode]
            get
            {
                m_Service1 = Create__Instance__(m_Service1);
                return m_Service1;
            }
            [DebuggerNonUserCode]
            set
            {
                if ((object)value == m_Service1)
                {
                }
                else
                {
                    if (value != null)
                    {
                        throw new ArgumentException("Property can only be set to Nothing");
                    }

                    Dispose__Instance__(ref m_Service1);
                }
            }
        }

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override bool Equals(object o)
        {
            return base.Equals(RuntimeHelpers.GetObjectValue(o));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden]
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        internal new Type GetType()
        {
            return typeof(MyWebServices);
        }

        [DebuggerHidden]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override string ToString()
        {
            return base.ToString();
        }

        [DebuggerHidden]
        private static T Create__Instance__<T>(T instance) where T : new()
        {
            if (instance == null)
            {
                return new T();
            }

            return instance;
        }

        [DebuggerHidden]
        private void Dispose__Instance__<T>(ref T instance)
        {
            instance = default(T);
        }
    }

    [ComVisible(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class ThreadSafeObjectProvider<T> where T : new()
    {
        private readonly ContextValue<T> m_Context;

        internal T GetInstance
        {
            [DebuggerHidden]
            get
            {
                var obj = m_Context.Value;
                if (obj == null)
                {
                    obj = new T();
                    m_Context.Value = obj;
                }

                return obj;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        [DebuggerHidden]
        public ThreadSafeObjectProvider()
        {
            m_Context = new ContextValue<T>();
        }
    }
}
