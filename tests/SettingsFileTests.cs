/*
 * Checks settings files through temporary files: a new document saves and loads back, a file with
 * the wrong root name or file_id is refused without losing the current document, and a version 1.0
 * file is rewritten as 2.0 on load and save. Each test writes, reads and deletes its own file.
 */
using System.IO;
using System.Linq;
using System.Xml;

using Jalrono.ApiLF.NET;
using Xunit;

namespace Jalrono.ApiLF.NET.Tests
{
    public class SettingsFileTests
    {
        private static XmlDocument Read(string sFileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(sFileName);
            return xmlDoc;
        }

        [Fact]
        public void NewFile_SavesAndLoadsBack()
        {
            string sFileName = Path.GetTempFileName();
            RxFileSettings xNew = new RxFileSettings();
            Assert.True(xNew.New());
            Assert.True(xNew.Save(sFileName));

            RxFileSettings xLoaded = new RxFileSettings();
            Assert.True(xLoaded.Load(sFileName));
            Assert.Equal("2.0", xLoaded.Pars.Document.DocumentElement.GetAttribute("version"));
            // The XPath checks the root name, the file_id attribute and the rx_pars child in one
            // query.
            Assert.NotNull(xLoaded.Pars.Document.SelectSingleNode("/rxlive_pars[@file_id='RxLiveSettings']/rx_pars"));

            // This minimal file has no version attribute, yet it must still load, since Load
            // compares only the root name and file_id.
            File.WriteAllText(sFileName, "<rxlive_pars file_id=\"RxLiveSettings\"><rx_pars/></rxlive_pars>");
            Assert.True(xLoaded.Load(sFileName));
            File.Delete(sFileName);
        }

        [Fact]
        public void FileOfAnotherKind_IsRefusedAndCurrentDocumentStays()
        {
            string sFileName = Path.GetTempFileName();
            RxFileSettings xSettings = new RxFileSettings();
            xSettings.New();

            // Each refused file breaks exactly one of the two checks: first the root name, then
            // the file_id.
            File.WriteAllText(sFileName, "<other version=\"2.0\" file_id=\"RxLiveSettings\"/>");
            Assert.False(xSettings.Load(sFileName));
            File.WriteAllText(sFileName, "<rxlive_pars version=\"2.0\" file_id=\"Other\"/>");
            Assert.False(xSettings.Load(sFileName));

            // Saving after both refusals must write the document that New built, which shows Load
            // kept it.
            xSettings.Save(sFileName);
            Assert.NotNull(Read(sFileName).SelectSingleNode("/rxlive_pars[@file_id='RxLiveSettings']/rx_pars"));
            File.Delete(sFileName);
        }

        [Fact]
        public void Version1File_IsConvertedOnLoad()
        {
            string sFileName = Path.GetTempFileName();
            // The 1.0 input mixes comments, a nested camera element and an unrelated note element
            // among RxPar_-prefixed values.
            File.WriteAllText(sFileName,
                "<rxlive_pars version=\"1.0\" file_id=\"RxLiveSettings\"><rx_pars>" +
                "<!-- gain --><RxPar_Gain>1.5</RxPar_Gain><camera><!-- exposure --><RxPar_Exposure>20</RxPar_Exposure><RxPar_Name>cam</RxPar_Name></camera><note>kept</note>" +
                "</rx_pars></rxlive_pars>");

            RxFileSettings xSettings = new RxFileSettings();
            Assert.True(xSettings.Load(sFileName));
            xSettings.Save(sFileName);

            XmlDocument xmlSaved = Read(sFileName);
            Assert.Equal("2.0", xmlSaved.DocumentElement.GetAttribute("version"));
            Assert.Equal("1.5", xmlSaved.SelectSingleNode("/rxlive_pars/rx_pars/Gain").InnerText);
            Assert.Equal("20", xmlSaved.SelectSingleNode("/rxlive_pars/rx_pars/camera/Exposure").InnerText);
            Assert.Equal("cam", xmlSaved.SelectSingleNode("/rxlive_pars/rx_pars/camera/Name").InnerText);
            Assert.Equal("kept", xmlSaved.SelectSingleNode("/rxlive_pars/rx_pars/note").InnerText);
            // No RxPar_ prefix may survive anywhere in the saved text, including inside the nested
            // element.
            Assert.DoesNotContain("RxPar_", xmlSaved.OuterXml);
            File.Delete(sFileName);
        }
    }
}
