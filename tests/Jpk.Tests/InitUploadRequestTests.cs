/*
 * Pins the XML mapping of InitUploadRequest in three ways. It serializes a hand-built request and
 * checks each element's name, attributes and text. It reads a sample file back into the model. It
 * checks that a root in a foreign namespace is refused. Describe flattens one element into a
 * space-joined string of its attributes and direct text, so each comparison covers both names and
 * values.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using System.Xml.Serialization;
using Jpk.Models.Xml;
using Xunit;

namespace Jpk.Tests
{
    public class InitUploadRequestTests
    {
        /// <summary>
        /// Every element the serializer writes is expected in this namespace, including nested
        /// ones.
        /// </summary>
        private static readonly XNamespace Mf = "http://e-dokumenty.mf.gov.pl";
        private readonly XmlSerializer serializer = new XmlSerializer(typeof(InitUploadRequest));

        [Fact]
        public void WritesTheNamesTheModelsDeclare()
        {
            var aes = new AES { Size = 256, Block = 16, Mode = "CBC", Padding = "PKCS#7", IV = new IV { Bytes = 16, Encoding = "Base64", Vector = "aXY=" } };
            var list = new FileSignatureList
            {
                FilesNumber = 2,
                Packaging = new Packaging { SplitZip = new SplitZip { Type = "split", Mode = "zip" } },
                Encryption = new Encryption { AES = aes },
                FileSignatures = new[] { new FileSignature { OrdinalNumber = 1, FilePath = "/tmp/a.001" }, new FileSignature { OrdinalNumber = 2 } }
            };
            var request = new InitUploadRequest
            {
                EncryptionKey = new EncryptionKey { Algorithm = "RSA", Mode = "ECB", Padding = "PKCS#1", Encoding = "Base64", Key = "a2V5" },
                DocumentList = new[] { new Document { FormCode = new FormCode { SystemCode = "JPK_VAT (3)", SchemaVersion = "1-1", Code = "JPK_VAT" }, FileSignatureList = list } }
            };
            var writer = new StringWriter();
            serializer.Serialize(writer, request);
            var root = XDocument.Parse(writer.ToString()).Root;

            // The root is named InitUpload, not after the class, and is qualified with Mf.
            Assert.Equal(Mf + "InitUpload", root.Name);
            // The attribute order matters here, because Describe keeps the order the serializer
            // wrote them in.
            Assert.Equal("algorithm=RSA mode=ECB padding=PKCS#1 encoding=Base64 a2V5", Describe(root, "EncryptionKey"));
            Assert.Equal("systemCode=JPK_VAT (3) schemaVersion=1-1 JPK_VAT", Describe(root, "FormCode"));
            // Only direct text counts, so this element's children add nothing and the string holds
            // just its attribute.
            Assert.Equal("filesNumber=2", Describe(root, "FileSignatureList"));
            Assert.Equal("type=split mode=zip", Describe(root, "SplitZip"));
            Assert.Equal("size=256 block=16 mode=CBC padding=PKCS#7", Describe(root, "AES"));
            Assert.Equal("bytes=16 encoding=Base64 aXY=", Describe(root, "IV"));
            var written = root.Element(Mf + "DocumentList").Element(Mf + "Document").Element(Mf + "FileSignatureList");
            // Each FileSignature writes its OrdinalNumber as a child element, in array order; the
            // second signature has no FilePath and is still written.
            Assert.Equal(new[] { "1", "2" }, written.Elements(Mf + "FileSignature").Select(s => s.Element(Mf + "OrdinalNumber").Value));
            // FilePath is set on the first signature but must not appear anywhere in the output.
            Assert.DoesNotContain("FilePath", writer.ToString());
        }

        [Fact]
        public void ReadsTheExampleRequest()
        {
            InitUploadRequest request;
            // The relative path is resolved against the current working directory of the test run.
            using (var reader = File.OpenRead("InitUpload.xml"))
            {
                request = (InitUploadRequest)serializer.Deserialize(reader);
            }

            Assert.Equal(2, request.DocumentList.Length);
            var form = request.DocumentList[1].FormCode;
            // The three parts are joined with single spaces, so the second document's form code
            // must read exactly JPK_FA (3), 1-0 and JPK_FA.
            Assert.Equal("JPK_FA (3) 1-0 JPK_FA", form.SystemCode + " " + form.SchemaVersion + " " + form.Code);
            var list = request.DocumentList[1].FileSignatureList;
            Assert.Equal("EBESExQVFhcYGRobHB0eHw==", list.Encryption.AES.IV.Vector);
            Assert.Equal(new[] { 1, 2 }, list.FileSignatures.Select(s => s.OrdinalNumber));
        }

        [Fact]
        public void RefusesARootInAnotherNamespace()
        {
            var xml = new StringReader("<InitUpload xmlns=\"urn:other\" />");

            // The serializer checks the root's name and namespace before reading, and a mismatch
            // throws.
            Assert.Throws<InvalidOperationException>(() => serializer.Deserialize(xml));
        }

        private static string Describe(XElement root, string name)
        {
            // Single throws if the element is missing or occurs more than once anywhere under the
            // root.
            var element = root.Descendants(Mf + name).Single();
            var texts = element.Nodes().OfType<XText>().Select(t => t.Value);
            // Unqualified attributes print their local name only, giving for example
            // algorithm=RSA, followed by the text.
            return string.Join(" ", element.Attributes().Select(a => a.Name + "=" + a.Value).Concat(texts));
        }
    }
}
