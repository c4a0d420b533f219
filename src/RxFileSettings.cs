using System;
using System.Xml;
using System.Runtime.InteropServices;

using Jalrono.NET;

namespace Jalrono.ApiLF.NET
{
    public class RxFileSettings : XmlFileBase
    {
        private RxXmlSettings m_xPars;

        /// <summary>
        /// Version "2.0" is the layout this class writes; OnDocLoaded converts files whose version
        /// attribute is "1.0".
        /// </summary>
        public RxFileSettings()
        {
            m_sRootName = "rxlive_pars";
            m_sFileID = "RxLiveSettings";
            m_sVersion = "2.0";

            m_xPars = new RxXmlSettings();
        }

        public RxXmlSettings Pars { get { return m_xPars; } }

        [return: MarshalAs(UnmanagedType.U1)]
        protected bool RenameNodes(XmlNode xmlNewRoot, XmlNode xmlOldRoot)
        {
            // v1.0 node names all start with "RxPar_" -- v2.0 nodes do not
            //
            // Convert by moving all proper nodes under new root

            foreach (XmlNode node in xmlOldRoot.ChildNodes)
            {
                // A "RxPar_" prefix marks a v1.0 leaf value. Dropping the six characters keeps the
                // rest, so "RxPar_X" becomes "X", and only the text is carried over.
                if (node.Name.StartsWith("RxPar_"))
                {
                    string sNewName = node.Name.Substring(6);
                    XmlElement xmlNode = this.m_xmlDoc.CreateElement(sNewName);
                    xmlNode.InnerText = node.InnerText;
                    xmlNewRoot.AppendChild(xmlNode);
                }
                else
                {
                    string sNewName = node.Name;
                    // Comments are skipped, so the siblings after them are still converted.
                    if (node.NodeType == XmlNodeType.Comment)
                        continue;
                    // Other names with "#" are text nodes, not elements. Returning false tells
                    // the caller the parent was a leaf.
                    if (sNewName.Contains("#"))
                        return false;

                    XmlElement xmlChild = this.m_xmlDoc.CreateElement(sNewName);
                    // Group nodes are copied recursively. If the recursion reports a leaf, the old
                    // text is put on the new element instead.
                    if (!RenameNodes(xmlChild, node))
                        xmlChild.InnerText = node.InnerText;

                    xmlNewRoot.AppendChild(xmlChild);
                }
            }
            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnDocNew()
        {
            m_xPars.Document = m_xmlDoc;
            m_xPars.CreateInParent(this.m_xmlRoot);

            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnDocLoaded()
        {
            // A file without the version attribute reads as "" here and is not converted.
            if (m_xmlRoot.GetAttribute("version") == "1.0")
            {
                // Keeps the loaded root, because New() below replaces m_xmlRoot with a fresh v2.0
                // tree.
                XmlElement xmlTmp = m_xmlRoot;

                this.New();

                try
                {
                    // Copies the old parameter subtree into the matching node of the new tree. The
                    // return value is ignored, and only an exception fails the load.
                    this.RenameNodes(m_xmlRoot.SelectSingleNode(m_xPars.RootName), xmlTmp.SelectSingleNode(m_xPars.RootName));
                }
                catch (Exception)
                {
                    return false;
                }
            }

            // Bind after any conversion so Pars reads from the current root.
            m_xPars.Document = m_xmlDoc;
            m_xPars.SelectInParent(this.m_xmlRoot);

            return true;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnDocSaving() { return true; }
    };
}
