/*
 * Loads an upload-initiation request from the XML file named by the first argument and prints one
 * summary line per listed document. It then writes the whole request back to standard output, so
 * the echo shows only what the model keeps on a round trip. It exits with 1 if the XML cannot be
 * read into the model, otherwise 0.
 */
using System;
using System.IO;
using System.Xml.Serialization;
using Jpk.Models.Xml;

namespace Jpk.Example
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var serializer = new XmlSerializer(typeof(InitUploadRequest));
            InitUploadRequest request;
            try
            {
                using (var reader = File.OpenRead(args[0]))
                {
                    request = (InitUploadRequest)serializer.Deserialize(reader);
                }
            }
            catch (InvalidOperationException e)
            {
                // XmlSerializer wraps parse and mapping errors in InvalidOperationException, so
                // the specific cause is usually in the inner exception.
                Console.Error.WriteLine(e.Message + " " + (e.InnerException == null ? "" : e.InnerException.Message));
                return 1;
            }

            foreach (var document in request.DocumentList)
            {
                Console.WriteLine("{0} {1} {2} {3}", document.FormCode.Code, document.FormCode.SchemaVersion,
                    document.FileName, document.FileSignatureList.FileSignatures.Length);
            }
            // Serializing again writes only what the model holds.
            serializer.Serialize(Console.Out, request);
            Console.WriteLine();
            return 0;
        }
    }
}
