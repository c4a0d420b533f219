/*
 * Tests the XML parameter sets by reflection and by hand. Each writable value property gets a
 * distinct seeded value, which must read back from the XML and reach a target set in another
 * document through CopyDataTo. Further tests cover the nested depth sets, selecting lens types by
 * index, reading an existing document, and writing doubles under a comma-decimal culture.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml;

using Jalrono.ApiLF.NET;
using Jalrono.NET;
using Xunit;

namespace Jalrono.ApiLF.NET.Tests
{
    public class XmlSetTests
    {
        /// <summary>
        /// The document itself is the parent, so the set's element becomes the document element.
        /// </summary>
        private static T Create<T>(XmlDocument xmlDoc) where T : XmlDataBase, new()
        {
            T xSet = new T();
            xSet.Document = xmlDoc;
            xSet.CreateInParent(xmlDoc);
            return xSet;
        }

        // The value properties a set declares; the lens index properties select or key instances.
        private static PropertyInfo[] ValueProperties(object xSet)
        {
            // DeclaredOnly keeps out properties declared on XmlDataBase, such as the writable
            // Document property.
            return xSet.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly)
                .Where(p => p.CanWrite && p.Name != "SelectedLensType" && p.Name != "LensTypeIndex").ToArray();
        }

        // A value of its own for each property; thirds have no short decimal form.
        private static object Value(Type tValue, int iValue)
        {
            // Doubles get thirds, so seed 1 gives 0.333…, which compares equal after the round
            // trip only if the text keeps every digit. Any type other than double or UInt32 is
            // given a string.
            if (tValue == typeof(double))
                return iValue / 3.0;
            if (tValue == typeof(UInt32))
                return (UInt32)iValue;
            return "s" + iValue;
        }

        private static void Fill(object xSet, int iSeed)
        {
            PropertyInfo[] apProps = ValueProperties(xSet);
            // Property i gets seed plus i, so within one set no two properties share a value.
            for (int i = 0; i < apProps.Length; i++)
                apProps[i].SetValue(xSet, Value(apProps[i].PropertyType, iSeed + i));
        }

        private static void AssertFilled(object xSet, int iSeed)
        {
            PropertyInfo[] apProps = ValueProperties(xSet);
            // Without this, a set that exposed no value properties would pass vacuously.
            Assert.NotEmpty(apProps);
            for (int i = 0; i < apProps.Length; i++)
                Assert.True(Equals(Value(apProps[i].PropertyType, iSeed + i), apProps[i].GetValue(xSet)), apProps[i].Name);
        }

        private static void AssertReadsBackAndCopies<T>(Action<T, T> fnCopyDataTo) where T : XmlDataBase, new()
        {
            // Separate documents mean the target can match the source only through copied text.
            T xSrc = Create<T>(new XmlDocument());
            T xTrg = Create<T>(new XmlDocument());
            Fill(xSrc, 1);
            AssertFilled(xSrc, 1);

            fnCopyDataTo(xSrc, xTrg);
            AssertFilled(xTrg, 1);
        }

        [Fact]
        public void FocusSet_ReadsBackAndCopiesAllValues()
        {
            AssertReadsBackAndCopies<RxXmlFocus>((xSrc, xTrg) => xSrc.CopyDataTo(xTrg));
        }

        [Fact]
        public void PreProcSet_ReadsBackAndCopiesAllValues()
        {
            AssertReadsBackAndCopies<RxXmlPreProc>((xSrc, xTrg) => xSrc.CopyDataTo(xTrg));
        }

        private static object[] DepthSets(RxXmlDepth xDepth)
        {
            // Sets are listed in a fixed order so that source and target seeds line up by
            // position; seeds 100, 200 … 600 keep each set's values apart, provided no set has 100
            // or more value properties.
            return new object[] { xDepth, xDepth.DepthPath, xDepth.DepthPath.LensTypeData,
                xDepth.DepthPathPiv, xDepth.DepthPathPiv.LensTypeData, xDepth.DepthFill };
        }

        [Fact]
        public void DepthSet_CopiesDirectValuesAndChildSets()
        {
            RxXmlDepth xSrc = Create<RxXmlDepth>(new XmlDocument());
            XmlDocument xmlTrg = new XmlDocument();
            RxXmlDepth xTrg = Create<RxXmlDepth>(xmlTrg);
            object[] axSrc = DepthSets(xSrc);
            for (int i = 0; i < axSrc.Length; i++)
                Fill(axSrc[i], 100 * (i + 1));

            xSrc.CopyDataTo(xTrg);

            object[] axTrg = DepthSets(xTrg);
            for (int i = 0; i < axTrg.Length; i++)
                AssertFilled(axTrg[i], 100 * (i + 1));
            // The pivot lens-type element must sit under the pivot element, which sits under the
            // document root.
            Assert.NotNull(xmlTrg.SelectSingleNode("/rx_pars_depth/rx_pars_depth_path_piv/rx_pars_depth_path_piv_lt"));
        }

        [Fact]
        public void LensTypes_SelectByIndexAndCopyExactlyTheSourceList()
        {
            RxXmlDepth xSrc = Create<RxXmlDepth>(new XmlDocument());
            RxXmlDepthPathLT xLT = xSrc.DepthPath.LensTypeData;
            // This value goes into the instance that Create made, whose index is still empty and
            // so reads as 0.
            xLT.Depth_Path_LT_PatchDia = 10;
            // The second CreateInParent appends a new instance and rebinds xLT to it.
            xLT.CreateInParent(xSrc.DepthPath);
            xLT.LensTypeIndex = 1;
            xLT.Depth_Path_LT_PatchDia = 11;

            // SelectedLensType rebinds to the instance with that index, so the same property reads
            // 10, then 11.
            xLT.SelectedLensType = 0;
            Assert.Equal(10u, xLT.Depth_Path_LT_PatchDia);
            xLT.SelectedLensType = 1;
            Assert.Equal(11u, xLT.Depth_Path_LT_PatchDia);
            Assert.Equal(1, xLT.SelectedLensType);
            // With no instance at index 2, the setter throws instead of keeping the old binding
            // silently.
            Assert.Throws<ExXmlInvalidElement>(() => xLT.SelectedLensType = 2);

            // The target holds three lens types before the copy.
            RxXmlDepth xTrg = Create<RxXmlDepth>(new XmlDocument());
            // Create already made one instance, whose index reads as 0; the loop adds indices 5
            // and 6.
            for (UInt32 u = 5; u <= 6; u++)
            {
                xTrg.DepthPath.LensTypeData.CreateInParent(xTrg.DepthPath);
                xTrg.DepthPath.LensTypeData.LensTypeIndex = u;
            }

            xSrc.CopyDataTo(xTrg);

            RxXmlDepthPathLT[] axCopied = xTrg.DepthPath.LensTypeData.GetElementList().Cast<RxXmlDepthPathLT>().ToArray();
            // After the copy, indices 5 and 6 are gone and the source order 0, 1 remains.
            Assert.Equal(new UInt32[] { 0, 1 }, axCopied.Select(x => x.LensTypeIndex));
            Assert.Equal(new UInt32[] { 10, 11 }, axCopied.Select(x => x.Depth_Path_LT_PatchDia));
        }

        [Fact]
        public void ExistingDocument_SelectsAndReadsValues()
        {
            XmlDocument xmlDoc = new XmlDocument();
            // Depth_ImageType is present but empty, and Depth_DefaultValue is absent, to test both
            // edge cases.
            xmlDoc.LoadXml(
                "<rx_pars_depth><Depth_Algo>path</Depth_Algo><Depth_ResImgDiv>2.5</Depth_ResImgDiv><Depth_ImageType></Depth_ImageType>" +
                "<rx_pars_depth_path><Depth_Path_BlockCnt>7</Depth_Path_BlockCnt>" +
                "<rx_pars_depth_path_lt><lens_type_index>0</lens_type_index><Depth_Path_LT_MinCor>0.75</Depth_Path_LT_MinCor></rx_pars_depth_path_lt>" +
                "<rx_pars_depth_path_lt><lens_type_index>3</lens_type_index><Depth_Path_LT_MinCor>-0.5</Depth_Path_LT_MinCor></rx_pars_depth_path_lt>" +
                "</rx_pars_depth_path></rx_pars_depth>");
            RxXmlDepth xDepth = new RxXmlDepth();
            xDepth.Document = xmlDoc;

            Assert.True(xDepth.SelectInParent(xmlDoc));
            Assert.Equal("path", xDepth.Depth_Algo);
            Assert.Equal(2.5, xDepth.Depth_ResImgDiv);
            Assert.Equal(0u, xDepth.Depth_ImageType);
            Assert.Equal(7u, xDepth.DepthPath.Depth_Path_BlockCnt);
            // Before any selection, the lens-type set is bound to the first matching element, the
            // one with index 0.
            Assert.Equal(0.75, xDepth.DepthPath.LensTypeData.Depth_Path_LT_MinCor);
            xDepth.DepthPath.LensTypeData.SelectedLensType = 3;
            Assert.Equal(-0.5, xDepth.DepthPath.LensTypeData.Depth_Path_LT_MinCor);

            Assert.Throws<ExXmlInvalidElement>(() => xDepth.Depth_DefaultValue);
            // No focus element exists here, so SelectInParent finds nothing to bind and returns
            // false.
            Assert.False(new RxXmlFocus().SelectInParent(xmlDoc));
        }

        [Fact]
        public void Double_SurvivesSaveAndReadUnderDecimalCommaCulture()
        {
            CultureInfo ciOld = CultureInfo.CurrentCulture;
            // Cloning the invariant culture and changing only its separator means
            // culture-dependent formatting would write a comma here.
            CultureInfo ciComma = (CultureInfo)CultureInfo.InvariantCulture.Clone();
            ciComma.NumberFormat.NumberDecimalSeparator = ",";
            CultureInfo.CurrentCulture = ciComma;
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                // 0.1 + 0.2 is not exactly 0.3, so the test fails unless every digit is written
                // and parsed back.
                Create<RxXmlFocus>(xmlDoc).Focus_Focus = 0.1 + 0.2;

                XmlDocument xmlRead = new XmlDocument();
                // Reloading from text forces a real parse instead of sharing nodes with the
                // written document.
                xmlRead.LoadXml(xmlDoc.OuterXml);
                RxXmlFocus xRead = new RxXmlFocus();
                xRead.Document = xmlRead;
                xRead.SelectInParent(xmlRead);
                Assert.Equal(0.1 + 0.2, xRead.Focus_Focus);
            }
            finally
            {
                // The culture is restored in finally so that a failed assertion cannot leak the
                // comma culture into other tests.
                CultureInfo.CurrentCulture = ciOld;
            }
        }
    }
}
