/*
 * Runs a command-line example in two stages. First it takes exactly one path and creates, reloads
 * and resaves, or refuses a settings file, which decides the exit code. Then, whatever that
 * outcome, it builds a depth set with two lens-type instances in one XmlDocument, copies it into a
 * second document and prints the result.
 */
using System;
using System.IO;
using System.Xml;

namespace Jalrono.ApiLF.NET.Example
{
    /// <summary>
    /// Loads or creates a settings file (one of another kind is refused with exit code 1), then
    /// copies a depth set with two lens types into a second document and prints that document.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] asArgs)
        {
            // Anything but exactly one argument returns 2 before any file is read or written.
            if (asArgs.Length != 1)
            {
                Console.Error.WriteLine("usage: dotnet run --project example -- SETTINGS_FILE");
                return 2;
            }
            string sFileName = asArgs[0];

            int iResult = 0;
            RxFileSettings xSettings = new RxFileSettings();
            // Load is tried only on an existing file; a missing file gets a fresh document from
            // New.
            if (!File.Exists(sFileName))
            {
                xSettings.New();
                xSettings.Save(sFileName);
                Console.WriteLine("Created " + sFileName + " as a new version 2.0 file.");
            }
            else if (xSettings.Load(sFileName))
            {
                xSettings.Save(sFileName);
                Console.WriteLine("Loaded " + sFileName + " and saved it as version 2.0.");
            }
            else
            {
                Console.WriteLine(sFileName + " is not a settings file; it is left as it was.");
                // A refused file still returns 1 only after the copy demo below has run.
                iResult = 1;
            }

            XmlDocument xmlSrc = new XmlDocument();
            RxXmlDepth xSrc = new RxXmlDepth();
            // Document must be set before CreateInParent, because CreateInParent creates the root
            // element through that document.
            xSrc.Document = xmlSrc;
            xSrc.CreateInParent(xmlSrc);
            xSrc.Depth_Algo = "path";
            xSrc.DepthPath.Depth_Path_BlockCnt = 4;
            xSrc.DepthPath.LensTypeData.Depth_Path_LT_PixelStep = 0.5;
            // A second CreateInParent appends another lens-type element under DepthPath and
            // rebinds to it, so the 0.5 step stays on the first instance and the next two lines
            // fill the new one.
            xSrc.DepthPath.LensTypeData.CreateInParent(xSrc.DepthPath);
            xSrc.DepthPath.LensTypeData.LensTypeIndex = 1;
            xSrc.DepthPath.LensTypeData.Depth_Path_LT_PixelStep = 1.5;

            XmlDocument xmlTrg = new XmlDocument();
            RxXmlDepth xTrg = new RxXmlDepth();
            xTrg.Document = xmlTrg;
            xTrg.CreateInParent(xmlTrg);
            xSrc.CopyDataTo(xTrg);

            Console.WriteLine("Depth set copied into a second document:");
            xmlTrg.Save(Console.Out);
            Console.WriteLine();
            return iResult;
        }
    }
}
