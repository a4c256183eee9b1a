// Stands in for the project web service (the SOAP service behind ObroBex.DraroTo.ProjectWebserviceSoapClient).
// Usage: mono ProjectWebservice.exe PORT DATAFOLDER
// Listens on http://127.0.0.1:PORT/ and answers SOAP 1.1 requests for the operations ObroBex calls:
// TestConnection, ProjectList and OpenProject. Each *.xml file in DATAFOLDER is one project, a wsTimeSheets
// as XmlSerializer writes it (root <wsTimeSheets>, child <Project> with <Name>, ...).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Xml;

namespace ProjectWebservice
{
    static class Program
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Tns = "http://tempuri.org/";
        static string dataFolder;

        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("usage: ProjectWebservice.exe PORT DATAFOLDER");
                return 1;
            }
            dataFolder = args[1];
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Project web service on http://127.0.0.1:" + args[0] + "/ serving " + Path.GetFullPath(dataFolder));
            while (true)
                Handle(listener.GetContext());
        }

        class SoapFault : Exception
        {
            public readonly string Code;
            public SoapFault(string code, string message) : base(message) { Code = code; }
        }

        static void Handle(HttpListenerContext context)
        {
            string operation = null;
            int status = 200;
            string reply;
            try
            {
                var request = new XmlDocument();
                request.Load(context.Request.InputStream);
                string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
                operation = action.Substring(action.LastIndexOf('/') + 1);
                reply = Envelope(w =>
                {
                    w.WriteStartElement(operation + "Response", Tns);
                    w.WriteElementString(operation + "Result", Tns, Answer(operation, request));
                    w.WriteEndElement();
                });
            }
            catch (Exception ex)
            {
                status = 500;
                string code = ex is SoapFault f ? f.Code : ex is XmlException ? "Client" : "Server";
                reply = Envelope(w =>
                {
                    w.WriteStartElement("s", "Fault", Soap);
                    w.WriteElementString("faultcode", "s:" + code);
                    w.WriteElementString("faultstring", ex.Message);
                    w.WriteEndElement();
                });
            }
            Console.WriteLine("{0} {1} -> {2}", DateTime.Now.ToString("HH:mm:ss"), operation, status);
            byte[] bytes = new UTF8Encoding(false).GetBytes(reply);
            context.Response.StatusCode = status;
            context.Response.ContentType = "text/xml; charset=utf-8";
            context.Response.KeepAlive = false;
            context.Response.ContentLength64 = bytes.Length;
            context.Response.OutputStream.Write(bytes, 0, bytes.Length);
            context.Response.Close();
        }

        static string Answer(string operation, XmlDocument request)
        {
            switch (operation)
            {
                case "TestConnection":
                    return "OK";
                case "ProjectList":
                    // The <Project> element of every file, under <ArrayOfProject> as XmlSerializer reads a List<Project>.
                    var list = new XmlDocument();
                    list.AppendChild(list.CreateElement("ArrayOfProject"));
                    foreach (var file in ProjectFiles())
                        list.DocumentElement.AppendChild(list.ImportNode(file.Item2.DocumentElement["Project"], true));
                    return list.OuterXml;
                case "OpenProject":
                    // The request's Xml field carries the name of the project to open.
                    string name = Field(request, "Xml");
                    var found = ProjectFiles().FirstOrDefault(p => p.Item2.DocumentElement["Project"]?["Name"]?.InnerText == name);
                    if (found == null)
                        throw new SoapFault("Client", "Project not found: " + name);
                    return found.Item1;
                default:
                    throw new SoapFault("Client", "Operation not supported: " + operation);
            }
        }

        // Each project file in the data folder: its text and its parsed document.
        static Tuple<string, XmlDocument>[] ProjectFiles()
        {
            return Directory.GetFiles(dataFolder, "*.xml").OrderBy(f => f).Select(f =>
            {
                string text = File.ReadAllText(f);
                var doc = new XmlDocument();
                doc.LoadXml(text);
                return Tuple.Create(text, doc);
            }).ToArray();
        }

        static string Field(XmlDocument request, string name)
        {
            var nodes = request.GetElementsByTagName(name, Tns);
            return nodes.Count > 0 ? nodes[0].InnerText : null;
        }

        static string Envelope(Action<XmlWriter> writeBody)
        {
            var text = new StringBuilder();
            using (var w = XmlWriter.Create(text, new XmlWriterSettings { OmitXmlDeclaration = true }))
            {
                w.WriteStartElement("s", "Envelope", Soap);
                w.WriteStartElement("s", "Body", Soap);
                writeBody(w);
                w.WriteEndElement();
                w.WriteEndElement();
            }
            return text.ToString();
        }
    }
}
