// A stand-in of the maker's licence and file-check web service (GARDENIASecurity.asmx), which cannot be had.
// It is a plain HttpListener console program on this machine that ALWAYS REFUSES: every one of the three
// SOAP methods the client VeltaRio.Security.GARDENIASecurity calls (GARDENIAProductCheck,
// GARDENIASubscriptionCheck, GARDENIAFileCheck) is answered with a SOAP 1.1 fault (HTTP 500), which the
// client surfaces as a System.Web.Services.Protocols.SoapException carrying the fault text. No key,
// argument or setting makes a check pass. The address is the one in VeltaRio.Properties.Settings
// (VeltaRio_Security_GARDENIASecurity): http://127.0.0.1:8731/GARDENIASecurity.asmx.
// Start: mono LicenceServer.exe [seconds] (it runs until it is stopped, or for the given seconds).
using System;
using System.IO;
using System.Net;
using System.Text;

namespace LicenceServer
{
    class Program
    {
        const string Prefix = "http://127.0.0.1:8731/";
        const string Path = "/GARDENIASecurity.asmx";
        const string Namespace = "http://www.vendor.example/";

        static void Main(string[] args)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(Prefix);
            listener.Start();
            System.Threading.Timer stop = null;
            if (args.Length > 0)
                stop = new System.Threading.Timer(delegate { Environment.Exit(0); }, null, int.Parse(args[0]) * 1000, System.Threading.Timeout.Infinite);
            Console.WriteLine("Stand-in licence service at " + Prefix.TrimEnd('/') + Path + ": every check is refused.");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.Message);
                }
            }
        }

        static void Answer(HttpListenerContext context)
        {
            HttpListenerResponse response = context.Response;
            if (!string.Equals(context.Request.Url.AbsolutePath, Path, StringComparison.OrdinalIgnoreCase))
            {
                response.StatusCode = 404;
                response.Close();
                return;
            }
            using (StreamReader reader = new StreamReader(context.Request.InputStream))
                reader.ReadToEnd();

            string action = (context.Request.Headers["SOAPAction"] ?? "").Trim('"');
            string method = action.StartsWith(Namespace) ? action.Substring(Namespace.Length) : action;
            string text;
            if (method == "GARDENIAProductCheck" || method == "GARDENIASubscriptionCheck" || method == "GARDENIAFileCheck")
                text = method + " refused: this stand-in licence service refuses every check.";
            else
                text = "Unknown SOAP action '" + action + "'.";
            Console.WriteLine(DateTime.Now.ToString("HH:mm:ss") + " " + text);

            string fault =
                "<?xml version=\"1.0\" encoding=\"utf-8\"?>" +
                "<soap:Envelope xmlns:soap=\"http://schemas.xmlsoap.org/soap/envelope/\">" +
                "<soap:Body><soap:Fault><faultcode>soap:Client</faultcode>" +
                "<faultstring>" + System.Security.SecurityElement.Escape(text) + "</faultstring><detail />" +
                "</soap:Fault></soap:Body></soap:Envelope>";
            byte[] body = Encoding.UTF8.GetBytes(fault);
            response.StatusCode = 500;
            response.ContentType = "text/xml; charset=utf-8";
            response.ContentLength64 = body.Length;
            response.OutputStream.Write(body, 0, body.Length);
            response.Close();
        }
    }
}
