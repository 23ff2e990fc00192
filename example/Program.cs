// Adds a handler for each of the control's four events, has the stand-in control raise them with
// the text given on the command line, then removes the AfterSignPDF handler and raises it again.
namespace TrustStmapPdfExample
{
    using System;
    using TrustStmapPdfLib;
    using TrustStmapPdfStubs;

    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2 || !int.TryParse(args[0], out int statusCode))
            {
                Console.Error.WriteLine("usage: example STATUS-CODE TEXT");
                return 2;
            }
            string text = args[1];

            var control = new TrustStmapPdfStandIn();
            _DTrustStmapPdfEvents_Event events = control.Events;
            _DTrustStmapPdfEvents_AfterSignPDFEventHandler afterSign = str => Console.WriteLine("AfterSignPDF handler got: " + str);
            events.AfterUploadFile += str => Console.WriteLine("AfterUploadFile handler got: " + str);
            events.UploadFileCallback += (code, response) => Console.WriteLine("UploadFileCallback handler got: " + code + " " + response);
            events.AfterDelSignature += str => Console.WriteLine("AfterDelSignature handler got: " + str);
            events.AfterSignPDF += afterSign;

            control.RaiseAfterSignPDF(text);
            control.RaiseAfterDelSignature(text);
            control.RaiseAfterUploadFile(text);
            control.RaiseUploadFileCallback(statusCode, text);

            events.AfterSignPDF -= afterSign;
            Console.WriteLine("AfterSignPDF handler removed; raising AfterSignPDF again");
            control.RaiseAfterSignPDF(text);
            Console.WriteLine("done");
            return 0;
        }
    }
}
