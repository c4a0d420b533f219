/*
 * Maps a tree of depth-processing parameters onto XML nodes through the XmlDataBase wrapper.
 * RxXmlDepth holds four scalar values and owns one RxXmlDepthPath, one RxXmlDepthPathPiv and one
 * RxXmlDepthFill. The two path blocks each own a wrapper for per-lens-type entries keyed by
 * lens_type_index. Each property reads or writes, as text, the child node whose name is the string
 * it passes to the typed get and set helpers. A parent hands its document to its children in
 * OnNewDocument, rebinds them under its root in OnNewRootSelected, and adds their nodes after its
 * own in OnCreate, while CopyDataTo moves values from one tree into another through the target's
 * setters.
 */
using System;
using System.Runtime.InteropServices;

using Jalrono.NET;

// -------------------------------------------- PATH ----------------------------------------

namespace Jalrono.ApiLF.NET
{
    /// <summary>
    /// One lens-type entry of the path block; RxXmlDepthPath treats it as a repeatable element,
    /// listing its entries with GetElementList and switching between them with SelectInstance.
    /// </summary>
    public class RxXmlDepthPathLT : XmlDataBase
    {
        /// <summary>
        /// Shared by all instances; each constructor copies it into the per-object m_sRootName, and
        /// m_xmlRoot stays null until the object is bound to a node.
        /// </summary>
        protected static string sm_sRootName = "rx_pars_depth_path_lt";

        public RxXmlDepthPathLT()
        {
            m_sRootName = String.Copy(sm_sRootName);
            m_xmlRoot = null;
        }

        /// <summary>
        /// The getter reads lens_type_index of the current entry as a signed int. The setter writes
        /// nothing: it switches the current entry to the one whose key matches, and throws
        /// ExXmlInvalidElement when SelectInstance returns false.
        /// </summary>
        public int SelectedLensType
        {
            get { return GetDataInt32("lens_type_index"); }
            set
            {
                // For value 2 the filter string is lens_type_index='2'; the value is put between
                // the quotes unchanged.
                if (!SelectInstance("lens_type_index='" + value + "'"))
                    throw new ExXmlInvalidElement();
            }
        }

        /// <summary>
        /// Same lens_type_index node as SelectedLensType, read as unsigned, but this setter
        /// overwrites the key of the current entry instead of selecting a different entry.
        /// </summary>
        public UInt32 LensTypeIndex
        {
            set { SetDataUInt32("lens_type_index", value); }
            get { return GetDataUInt32("lens_type_index"); }
        }

        /// <summary>
        /// Each property maps to the child node named by its string; these names and the ones added
        /// in OnCreate have to stay identical, character for character.
        /// </summary>
        public double Depth_Path_LT_PixelStep
        {
            set { SetDataDouble("Depth_Path_LT_PixelStep", value); }
            get { return GetDataDouble("Depth_Path_LT_PixelStep"); }
        }

        public double Depth_Path_LT_MinStdDev
        {
            set { SetDataDouble("Depth_Path_LT_MinStdDev", value); }
            get { return GetDataDouble("Depth_Path_LT_MinStdDev"); }
        }

        public double Depth_Path_LT_MinCor
        {
            set { SetDataDouble("Depth_Path_LT_MinCor", value); }
            get { return GetDataDouble("Depth_Path_LT_MinCor"); }
        }

        public double Depth_Path_LT_MinPolyParAbs
        {
            set { SetDataDouble("Depth_Path_LT_MinPolyParAbs", value); }
            get { return GetDataDouble("Depth_Path_LT_MinPolyParAbs"); }
        }

        public double Depth_Path_LT_MaxPolyCtrDelta
        {
            set { SetDataDouble("Depth_Path_LT_MaxPolyCtrDelta", value); }
            get { return GetDataDouble("Depth_Path_LT_MaxPolyCtrDelta"); }
        }

        public UInt32 Depth_Path_LT_PatchDia
        {
            set { SetDataUInt32("Depth_Path_LT_PatchDia", value); }
            get { return GetDataUInt32("Depth_Path_LT_PatchDia"); }
        }

        public UInt32 Depth_Path_LT_PatchStride
        {
            set { SetDataUInt32("Depth_Path_LT_PatchStride", value); }
            get { return GetDataUInt32("Depth_Path_LT_PatchStride"); }
        }


        /// <summary>
        /// Copies the key and all seven values of the current entry into whatever entry is current
        /// on xTrg; it neither creates nor selects the target entry, so RxXmlDepthPath.CopyDataTo
        /// creates one before each call.
        /// </summary>
        public void CopyDataTo(RxXmlDepthPathLT xTrg)
        {
            // The key is copied first with the values, so the target entry ends up with the same
            // lens_type_index as the source entry.
            xTrg.LensTypeIndex = this.LensTypeIndex;
            xTrg.Depth_Path_LT_PixelStep = this.Depth_Path_LT_PixelStep;
            xTrg.Depth_Path_LT_MinStdDev = this.Depth_Path_LT_MinStdDev;
            xTrg.Depth_Path_LT_MinCor = this.Depth_Path_LT_MinCor;
            xTrg.Depth_Path_LT_MinPolyParAbs = this.Depth_Path_LT_MinPolyParAbs;
            xTrg.Depth_Path_LT_MaxPolyCtrDelta = this.Depth_Path_LT_MaxPolyCtrDelta;
            xTrg.Depth_Path_LT_PatchDia = this.Depth_Path_LT_PatchDia;
            xTrg.Depth_Path_LT_PatchStride = this.Depth_Path_LT_PatchStride;
        }

        /// <summary>
        /// Returns a new, unbound RxXmlDepthPathLT, so instances the base class produces through
        /// this hook are of this type; RxXmlDepthPath.CopyDataTo casts the items of GetElementList
        /// to RxXmlDepthPathLT.
        /// </summary>
        protected override XmlDataBase OnNewInstance()
        {
            return new RxXmlDepthPathLT();
        }

        /// <summary>
        /// This type owns no child wrappers, so there is no document to pass on.
        /// </summary>
        protected override void OnNewDocument()
        {
        }

        /// <summary>
        /// The bool is marshalled as one byte; with no child wrappers there is nothing to rebind,
        /// so selecting a new root always reports success.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnNewRootSelected() { return true; }

        /// <summary>
        /// Adds the nodes in this order under the new root. lens_type_index starts as "0", so every
        /// newly created entry has key 0, and the value nodes start empty.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnCreate()
        {
            AddChildNode(this.m_xmlRoot, "lens_type_index", "0");
            AddChildNode(this.m_xmlRoot, "Depth_Path_LT_PixelStep", "");
            AddChildNode(this.m_xmlRoot, "Depth_Path_LT_MinStdDev", "");
            AddChildNode(this.m_xmlRoot, "Depth_Path_LT_MinCor", "");
            AddChildNode(this.m_xmlRoot, "Depth_Path_LT_MinPolyParAbs", "");
            AddChildNode(this.m_xmlRoot, "Depth_Path_LT_MaxPolyCtrDelta", "");
            AddChildNode(this.m_xmlRoot, "Depth_Path_LT_PatchDia", "");
            AddChildNode(this.m_xmlRoot, "Depth_Path_LT_PatchStride", "");
            return true;
        }
    };

    /// <summary>
    /// Path block: four scalar parameters plus the per-lens-type entries reached through
    /// LensTypeData, which works on this block's document and looks for its entries under this
    /// block's root.
    /// </summary>
    public class RxXmlDepthPath : XmlDataBase
    {
        protected static string sm_sRootName = "rx_pars_depth_path";
        /// <summary>
        /// A single wrapper that stands for all lens-type entries; which entry its properties read
        /// and write depends on the entry currently selected on it.
        /// </summary>
        public RxXmlDepthPathLT LensTypeData;

        public RxXmlDepthPath()
        {
            m_sRootName = String.Copy(sm_sRootName);
            m_xmlRoot = null;

            // Created unbound; it receives the document in OnNewDocument and its parent node in
            // OnNewRootSelected or OnCreate.
            LensTypeData = new RxXmlDepthPathLT();
        }

        public UInt32 Depth_Path_BlockCnt
        {
            set { SetDataUInt32("Depth_Path_BlockCnt", value); }
            get { return GetDataUInt32("Depth_Path_BlockCnt"); }
        }

        public UInt32 Depth_Path_NearResLevel
        {
            set { SetDataUInt32("Depth_Path_NearResLevel", value); }
            get { return GetDataUInt32("Depth_Path_NearResLevel"); }
        }

        public UInt32 Depth_Path_SparseLensSet
        {
            set { SetDataUInt32("Depth_Path_SparseLensSet", value); }
            get { return GetDataUInt32("Depth_Path_SparseLensSet"); }
        }

        public double Depth_Path_MaxVirtDepth
        {
            set { SetDataDouble("Depth_Path_MaxVirtDepth", value); }
            get { return GetDataDouble("Depth_Path_MaxVirtDepth"); }
        }

        /// <summary>
        /// Copies the four scalars, then replaces the target's lens-type entries with one new entry
        /// per source entry. For example, a source with entries for lens types 0, 1 and 2 gives a
        /// target with three entries keyed 0, 1 and 2, whatever it held before.
        /// </summary>
        public void CopyDataTo(RxXmlDepthPath xTrg)
        {
            xTrg.Depth_Path_BlockCnt = this.Depth_Path_BlockCnt;
            xTrg.Depth_Path_NearResLevel = this.Depth_Path_NearResLevel;
            xTrg.Depth_Path_SparseLensSet = this.Depth_Path_SparseLensSet;
            xTrg.Depth_Path_MaxVirtDepth = this.Depth_Path_MaxVirtDepth;

            // Removing first keeps the target from keeping old entries next to the copied ones.
            xTrg.LensTypeData.RemoveAllInstances();
            // Each item of the list is one source entry; its values are read from that item, not
            // from the entry currently selected on LensTypeData.
            foreach (RxXmlDepthPathLT xChlTrg in LensTypeData.GetElementList())
            {
                // The new target entry is created before the copy because the entry's CopyDataTo
                // only writes into the entry that is current on xTrg.LensTypeData.
                xTrg.LensTypeData.CreateInParent(xTrg);
                ((RxXmlDepthPathLT)xChlTrg).CopyDataTo(xTrg.LensTypeData);
            }
        }

        protected override XmlDataBase OnNewInstance()
        {
            return new RxXmlDepthPath();
        }

        /// <summary>
        /// Gives the lens-type wrapper this block's document, so both wrappers work on one
        /// document.
        /// </summary>
        protected override void OnNewDocument()
        {
            LensTypeData.Document = m_xmlDoc;
        }

        /// <summary>
        /// When this block is bound to another root, the lens-type wrapper is rebound under that
        /// root too, so its entries always belong to the selected path block.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnNewRootSelected()
        {
            LensTypeData.SelectInParent(m_xmlRoot);
            return true;
        }

        /// <summary>
        /// Adds the four scalar nodes, then one lens-type entry, so a new path block starts with
        /// exactly one entry, keyed 0 by the entry's own OnCreate.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnCreate()
        {
            AddChildNode(m_xmlRoot, "Depth_Path_BlockCnt", "");
            AddChildNode(m_xmlRoot, "Depth_Path_NearResLevel", "");
            AddChildNode(m_xmlRoot, "Depth_Path_SparseLensSet", "");
            AddChildNode(m_xmlRoot, "Depth_Path_MaxVirtDepth", "");

            LensTypeData.CreateInParent(this.m_xmlRoot);

            return true;
        }
    };

}

// -------------------------------------------- PATH PIV ----------------------------------------

namespace Jalrono.ApiLF.NET
{
    /// <summary>
    /// Per-lens-type entry of the PIV path block; same key and selection rules as RxXmlDepthPathLT,
    /// but with nine values instead of seven.
    /// </summary>
    public class RxXmlDepthPathPivLT : XmlDataBase
    {
        protected static string sm_sRootName = "rx_pars_depth_path_piv_lt";

        public RxXmlDepthPathPivLT()
        {
            m_sRootName = String.Copy(sm_sRootName);
            m_xmlRoot = null;
        }

        /// <summary>
        /// The setter selects the entry whose lens_type_index equals value and throws
        /// ExXmlInvalidElement if SelectInstance returns false; it never changes a node.
        /// </summary>
        public int SelectedLensType
        {
            get { return GetDataInt32("lens_type_index"); }
            set
            {
                if (!SelectInstance("lens_type_index='" + value + "'"))
                    throw new ExXmlInvalidElement();
            }
        }

        /// <summary>
        /// Writes the key of the current entry; changing it can leave two entries with the same
        /// key, and SelectedLensType then picks whichever one SelectInstance finds.
        /// </summary>
        public UInt32 LensTypeIndex
        {
            set { SetDataUInt32("lens_type_index", value); }
            get { return GetDataUInt32("lens_type_index"); }
        }

        public double Depth_PathPiv_LT_PixelStep
        {
            set { SetDataDouble("Depth_PathPiv_LT_PixelStep", value); }
            get { return GetDataDouble("Depth_PathPiv_LT_PixelStep"); }
        }

        public double Depth_PathPiv_LT_MinCor
        {
            set { SetDataDouble("Depth_PathPiv_LT_MinCor", value); }
            get { return GetDataDouble("Depth_PathPiv_LT_MinCor"); }
        }

        public double Depth_PathPiv_LT_BPSigma
        {
            set { SetDataDouble("Depth_PathPiv_LT_BPSigma", value); }
            get { return GetDataDouble("Depth_PathPiv_LT_BPSigma"); }
        }

        public double Depth_PathPiv_LT_BPMinCor
        {
            set { SetDataDouble("Depth_PathPiv_LT_BPMinCor", value); }
            get { return GetDataDouble("Depth_PathPiv_LT_BPMinCor"); }
        }

        public double Depth_PathPiv_LT_BPMinMean
        {
            set { SetDataDouble("Depth_PathPiv_LT_BPMinMean", value); }
            get { return GetDataDouble("Depth_PathPiv_LT_BPMinMean"); }
        }

        public double Depth_PathPiv_LT_MinPolyParAbs
        {
            set { SetDataDouble("Depth_PathPiv_LT_MinPolyParAbs", value); }
            get { return GetDataDouble("Depth_PathPiv_LT_MinPolyParAbs"); }
        }

        public double Depth_PathPiv_LT_MaxPolyCtrDelta
        {
            set { SetDataDouble("Depth_PathPiv_LT_MaxPolyCtrDelta", value); }
            get { return GetDataDouble("Depth_PathPiv_LT_MaxPolyCtrDelta"); }
        }

        public UInt32 Depth_PathPiv_LT_PatchDia
        {
            set { SetDataUInt32("Depth_PathPiv_LT_PatchDia", value); }
            get { return GetDataUInt32("Depth_PathPiv_LT_PatchDia"); }
        }

        public UInt32 Depth_PathPiv_LT_PatchStride
        {
            set { SetDataUInt32("Depth_PathPiv_LT_PatchStride", value); }
            get { return GetDataUInt32("Depth_PathPiv_LT_PatchStride"); }
        }


        /// <summary>
        /// Copies the key and all nine values into the entry currently selected on xTrg; the caller
        /// has to create or select that entry first.
        /// </summary>
        public void CopyDataTo(RxXmlDepthPathPivLT xTrg)
        {
            xTrg.LensTypeIndex = this.LensTypeIndex;
            xTrg.Depth_PathPiv_LT_PixelStep = this.Depth_PathPiv_LT_PixelStep;
            xTrg.Depth_PathPiv_LT_MinCor = this.Depth_PathPiv_LT_MinCor;
            xTrg.Depth_PathPiv_LT_BPSigma = this.Depth_PathPiv_LT_BPSigma;
            xTrg.Depth_PathPiv_LT_BPMinCor = this.Depth_PathPiv_LT_BPMinCor;
            xTrg.Depth_PathPiv_LT_BPMinMean = this.Depth_PathPiv_LT_BPMinMean;
            xTrg.Depth_PathPiv_LT_MinPolyParAbs = this.Depth_PathPiv_LT_MinPolyParAbs;
            xTrg.Depth_PathPiv_LT_MaxPolyCtrDelta = this.Depth_PathPiv_LT_MaxPolyCtrDelta;
            xTrg.Depth_PathPiv_LT_PatchDia = this.Depth_PathPiv_LT_PatchDia;
            xTrg.Depth_PathPiv_LT_PatchStride = this.Depth_PathPiv_LT_PatchStride;
        }

        protected override XmlDataBase OnNewInstance()
        {
            return new RxXmlDepthPathPivLT();
        }

        protected override void OnNewDocument()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnNewRootSelected() { return true; }

        /// <summary>
        /// The key starts at "0" and every value node starts empty; the names match those the
        /// properties pass.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnCreate()
        {
            AddChildNode(this.m_xmlRoot, "lens_type_index", "0");
            AddChildNode(this.m_xmlRoot, "Depth_PathPiv_LT_PixelStep", "");
            AddChildNode(this.m_xmlRoot, "Depth_PathPiv_LT_MinCor", "");
            AddChildNode(this.m_xmlRoot, "Depth_PathPiv_LT_BPSigma", "");
            AddChildNode(this.m_xmlRoot, "Depth_PathPiv_LT_BPMinCor", "");
            AddChildNode(this.m_xmlRoot, "Depth_PathPiv_LT_BPMinMean", "");
            AddChildNode(this.m_xmlRoot, "Depth_PathPiv_LT_MinPolyParAbs", "");
            AddChildNode(this.m_xmlRoot, "Depth_PathPiv_LT_MaxPolyCtrDelta", "");
            AddChildNode(this.m_xmlRoot, "Depth_PathPiv_LT_PatchDia", "");
            AddChildNode(this.m_xmlRoot, "Depth_PathPiv_LT_PatchStride", "");
            return true;
        }
    };

    /// <summary>
    /// PIV path block: two scalar parameters plus the per-lens-type entries in LensTypeData, wired
    /// to its document and root the same way as in RxXmlDepthPath.
    /// </summary>
    public class RxXmlDepthPathPiv : XmlDataBase
    {
        protected static string sm_sRootName = "rx_pars_depth_path_piv";
        public RxXmlDepthPathPivLT LensTypeData;

        public RxXmlDepthPathPiv()
        {
            m_sRootName = String.Copy(sm_sRootName);
            m_xmlRoot = null;

            LensTypeData = new RxXmlDepthPathPivLT();
        }

        public UInt32 Depth_PathPiv_BlockCnt
        {
            set { SetDataUInt32("Depth_PathPiv_BlockCnt", value); }
            get { return GetDataUInt32("Depth_PathPiv_BlockCnt"); }
        }

        public UInt32 Depth_PathPiv_NearResLevel
        {
            set { SetDataUInt32("Depth_PathPiv_NearResLevel", value); }
            get { return GetDataUInt32("Depth_PathPiv_NearResLevel"); }
        }

        /// <summary>
        /// Same scheme as RxXmlDepthPath.CopyDataTo: scalars first, then the target's entries are
        /// removed, and for each source entry one target entry is created and filled.
        /// </summary>
        public void CopyDataTo(RxXmlDepthPathPiv xTrg)
        {
            xTrg.Depth_PathPiv_BlockCnt = this.Depth_PathPiv_BlockCnt;
            xTrg.Depth_PathPiv_NearResLevel = this.Depth_PathPiv_NearResLevel;

            xTrg.LensTypeData.RemoveAllInstances();
            // With no source entries the loop does not run and the target ends with none.
            foreach (RxXmlDepthPathPivLT xChlTrg in LensTypeData.GetElementList())
            {
                xTrg.LensTypeData.CreateInParent(xTrg);
                ((RxXmlDepthPathPivLT)xChlTrg).CopyDataTo(xTrg.LensTypeData);
            }
        }

        protected override XmlDataBase OnNewInstance()
        {
            return new RxXmlDepthPathPiv();
        }

        protected override void OnNewDocument()
        {
            // Gives the lens-type wrapper the same document as this block.
            LensTypeData.Document = m_xmlDoc;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnNewRootSelected()
        {
            // Rebinds the lens-type wrapper under the newly selected PIV root.
            LensTypeData.SelectInParent(m_xmlRoot);
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnCreate()
        {
            AddChildNode(m_xmlRoot, "Depth_PathPiv_BlockCnt", "");
            AddChildNode(m_xmlRoot, "Depth_PathPiv_NearResLevel", "");

            // A new PIV block starts with a single lens-type entry keyed 0.
            LensTypeData.CreateInParent(this.m_xmlRoot);

            return true;
        }
    };
}

// -------------------------------------------- FILL ----------------------------------------

namespace Jalrono.ApiLF.NET
{
    /// <summary>
    /// Fill block: ten scalar values and no child wrappers, so its document and root hooks have
    /// nothing to pass on.
    /// </summary>
    public class RxXmlDepthFill : XmlDataBase
    {
        protected static string sm_sRootName = "rx_pars_depth_fill";

        public RxXmlDepthFill()
        {
            m_sRootName = String.Copy(sm_sRootName);
            m_xmlRoot = null;
        }

        /// <summary>
        /// On/off settings here, such as this one and Depth_Fill_NLM_Enabled, are stored as UInt32
        /// values, not as bool.
        /// </summary>
        public UInt32 Depth_Fill_Enabled
        {
            set { SetDataUInt32("Depth_Fill_Enabled", value); }
            get { return GetDataUInt32("Depth_Fill_Enabled"); }
        }

        public UInt32 Depth_Fill_IterCnt
        {
            set { SetDataUInt32("Depth_Fill_IterCnt", value); }
            get { return GetDataUInt32("Depth_Fill_IterCnt"); }
        }

        public UInt32 Depth_Fill_IterSize
        {
            set { SetDataUInt32("Depth_Fill_IterSize", value); }
            get { return GetDataUInt32("Depth_Fill_IterSize"); }
        }

        public UInt32 Depth_Fill_Complete
        {
            set { SetDataUInt32("Depth_Fill_Complete", value); }
            get { return GetDataUInt32("Depth_Fill_Complete"); }
        }

        public UInt32 Depth_Fill_MedianRad
        {
            set { SetDataUInt32("Depth_Fill_MedianRad", value); }
            get { return GetDataUInt32("Depth_Fill_MedianRad"); }
        }

        public UInt32 Depth_Fill_MeanRad
        {
            set { SetDataUInt32("Depth_Fill_MeanRad", value); }
            get { return GetDataUInt32("Depth_Fill_MeanRad"); }
        }

        public UInt32 Depth_Fill_NLM_Enabled
        {
            set { SetDataUInt32("Depth_Fill_NLM_Enabled", value); }
            get { return GetDataUInt32("Depth_Fill_NLM_Enabled"); }
        }

        public UInt32 Depth_Fill_NLM_FilterDia
        {
            set { SetDataUInt32("Depth_Fill_NLM_FilterDia", value); }
            get { return GetDataUInt32("Depth_Fill_NLM_FilterDia"); }
        }

        public double Depth_Fill_NLM_NoiseLevel
        {
            set { SetDataDouble("Depth_Fill_NLM_NoiseLevel", value); }
            get { return GetDataDouble("Depth_Fill_NLM_NoiseLevel"); }
        }

        public double Depth_Fill_NLM_BlendFactor
        {
            set { SetDataDouble("Depth_Fill_NLM_BlendFactor", value); }
            get { return GetDataDouble("Depth_Fill_NLM_BlendFactor"); }
        }

        /// <summary>
        /// Copies all ten values through the target's setters; the target's nodes are not created
        /// here.
        /// </summary>
        public void CopyDataTo(RxXmlDepthFill xTrg)
        {
            xTrg.Depth_Fill_Enabled = this.Depth_Fill_Enabled;
            xTrg.Depth_Fill_IterCnt = this.Depth_Fill_IterCnt;
            xTrg.Depth_Fill_IterSize = this.Depth_Fill_IterSize;
            xTrg.Depth_Fill_Complete = this.Depth_Fill_Complete;
            xTrg.Depth_Fill_MedianRad = this.Depth_Fill_MedianRad;
            xTrg.Depth_Fill_MeanRad = this.Depth_Fill_MeanRad;
            xTrg.Depth_Fill_NLM_Enabled = this.Depth_Fill_NLM_Enabled;
            xTrg.Depth_Fill_NLM_FilterDia = this.Depth_Fill_NLM_FilterDia;
            xTrg.Depth_Fill_NLM_NoiseLevel = this.Depth_Fill_NLM_NoiseLevel;
            xTrg.Depth_Fill_NLM_BlendFactor = this.Depth_Fill_NLM_BlendFactor;
        }

        protected override XmlDataBase OnNewInstance()
        {
            return new RxXmlDepthFill();
        }

        protected override void OnNewDocument()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnNewRootSelected() { return true; }

        /// <summary>
        /// The value nodes start empty; the NLM group is added after the six basic fill values,
        /// which sets their order in the XML.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnCreate()
        {
            AddChildNode(m_xmlRoot, "Depth_Fill_Enabled", "");
            AddChildNode(m_xmlRoot, "Depth_Fill_IterCnt", "");
            AddChildNode(m_xmlRoot, "Depth_Fill_IterSize", "");
            AddChildNode(m_xmlRoot, "Depth_Fill_Complete", "");
            AddChildNode(m_xmlRoot, "Depth_Fill_MedianRad", "");
            AddChildNode(m_xmlRoot, "Depth_Fill_MeanRad", "");

            AddChildNode(m_xmlRoot, "Depth_Fill_NLM_Enabled", "");
            AddChildNode(m_xmlRoot, "Depth_Fill_NLM_FilterDia", "");
            AddChildNode(m_xmlRoot, "Depth_Fill_NLM_NoiseLevel", "");
            AddChildNode(m_xmlRoot, "Depth_Fill_NLM_BlendFactor", "");
            return true;
        }
    };

    /// <summary>
    /// Top of the depth tree: four scalars under this root plus the path, PIV path and fill blocks,
    /// each a separate wrapper bound beneath it.
    /// </summary>
    public class RxXmlDepth : XmlDataBase
    {
        protected static string sm_sRootName = "rx_pars_depth";

        public RxXmlDepthPath DepthPath;
        public RxXmlDepthPathPiv DepthPathPiv;
        public RxXmlDepthFill DepthFill;


        public RxXmlDepth()
        {
            m_sRootName = String.Copy(sm_sRootName);
            m_xmlRoot = null;

            DepthPath = new RxXmlDepthPath();
            DepthPathPiv = new RxXmlDepthPathPiv();
            DepthFill = new RxXmlDepthFill();
        }

        /// <summary>
        /// The only string property in this tree; the other values are UInt32, int or double.
        /// </summary>
        public string Depth_Algo
        {
            set { SetDataString("Depth_Algo", value); }
            get { return GetDataString("Depth_Algo"); }
        }

        public double Depth_ResImgDiv
        {
            set { SetDataDouble("Depth_ResImgDiv", value); }
            get { return GetDataDouble("Depth_ResImgDiv"); }
        }

        public UInt32 Depth_ImageType
        {
            set { SetDataUInt32("Depth_ImageType", value); }
            get { return GetDataUInt32("Depth_ImageType"); }
        }

        public double Depth_DefaultValue
        {
            set { SetDataDouble("Depth_DefaultValue", value); }
            get { return GetDataDouble("Depth_DefaultValue"); }
        }

        /// <summary>
        /// Copies this level's four scalars, then lets each block copy itself; both path blocks
        /// also replace the target's lens-type entries as part of that.
        /// </summary>
        public void CopyDataTo(RxXmlDepth xTrg)
        {
            xTrg.Depth_Algo = this.Depth_Algo;
            xTrg.Depth_ResImgDiv = this.Depth_ResImgDiv;
            xTrg.Depth_ImageType = this.Depth_ImageType;
            xTrg.Depth_DefaultValue = this.Depth_DefaultValue;

            DepthPath.CopyDataTo(xTrg.DepthPath);
            DepthPathPiv.CopyDataTo(xTrg.DepthPathPiv);
            DepthFill.CopyDataTo(xTrg.DepthFill);
        }

        protected override XmlDataBase OnNewInstance()
        {
            return new RxXmlDepth();
        }

        /// <summary>
        /// All three blocks get this block's document; each path block passes it on to its
        /// lens-type wrapper in its own OnNewDocument.
        /// </summary>
        protected override void OnNewDocument()
        {
            DepthPath.Document = m_xmlDoc;
            DepthPathPiv.Document = m_xmlDoc;
            DepthFill.Document = m_xmlDoc;
        }

        /// <summary>
        /// Rebinds all three blocks under the newly selected root, so they always match the
        /// selected depth element.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnNewRootSelected()
        {
            DepthPath.SelectInParent(m_xmlRoot);
            DepthPathPiv.SelectInParent(m_xmlRoot);
            DepthFill.SelectInParent(m_xmlRoot);
            return true;
        }

        /// <summary>
        /// The scalars are added first, then one node tree per block, giving the child order
        /// Depth_Algo, Depth_ResImgDiv, Depth_ImageType, Depth_DefaultValue, path, PIV path, fill.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnCreate()
        {
            AddChildNode(this.m_xmlRoot, "Depth_Algo", "");
            AddChildNode(this.m_xmlRoot, "Depth_ResImgDiv", "");
            AddChildNode(this.m_xmlRoot, "Depth_ImageType", "");
            AddChildNode(this.m_xmlRoot, "Depth_DefaultValue", "");

            DepthPath.CreateInParent(this.m_xmlRoot);
            DepthPathPiv.CreateInParent(this.m_xmlRoot);
            DepthFill.CreateInParent(this.m_xmlRoot);

            return true;
        }
    };
}
