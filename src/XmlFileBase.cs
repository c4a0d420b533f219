using System.Xml;

namespace Jalrono.NET
{
    /// <summary>
    /// An XML file whose root element is m_sRootName, marked with the attributes "version" and
    /// "file_id". Subclasses fill in the document through the OnDoc hooks.
    /// </summary>
    public abstract class XmlFileBase
    {
        protected string m_sRootName;
        protected string m_sFileID;
        protected string m_sVersion;
        protected XmlDocument m_xmlDoc;
        protected XmlElement m_xmlRoot;

        public bool New()
        {
            m_xmlDoc = new XmlDocument();
            m_xmlRoot = m_xmlDoc.CreateElement(m_sRootName);
            m_xmlRoot.SetAttribute("version", m_sVersion);
            m_xmlRoot.SetAttribute("file_id", m_sFileID);
            m_xmlDoc.AppendChild(m_xmlRoot);
            return OnDocNew();
        }

        /// <summary>
        /// Refuses a file of another kind (root name or file_id) and keeps the current document.
        /// </summary>
        public bool Load(string sFileName)
        {
            XmlDocument xmlDoc = new XmlDocument();
            xmlDoc.Load(sFileName);

            XmlElement xmlRoot = xmlDoc.DocumentElement;
            if (xmlRoot.Name != m_sRootName || xmlRoot.GetAttribute("file_id") != m_sFileID)
                return false;

            m_xmlDoc = xmlDoc;
            m_xmlRoot = xmlRoot;
            return OnDocLoaded();
        }

        public bool Save(string sFileName)
        {
            if (!OnDocSaving())
                return false;

            m_xmlDoc.Save(sFileName);
            return true;
        }

        protected abstract bool OnDocNew();

        protected abstract bool OnDocLoaded();

        protected abstract bool OnDocSaving();
    };
}
