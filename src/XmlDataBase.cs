using System;
using System.Collections.Generic;
using System.Globalization;
using System.Xml;

namespace Jalrono.NET
{
    /// <summary>
    /// Thrown where an expected XML element is missing, such as an unknown lens type or a value
    /// node that a set does not hold.
    /// </summary>
    public class ExXmlInvalidElement : Exception
    {
        public ExXmlInvalidElement() : base("The XML element is missing.") { }

        public ExXmlInvalidElement(string sName) : base("The XML element '" + sName + "' is missing.") { }
    };

    /// <summary>
    /// A parameter set kept as one element named m_sRootName under a parent node, with one child
    /// element per value. Several instances of a set may stand under the same parent.
    /// </summary>
    public abstract class XmlDataBase
    {
        protected string m_sRootName;
        protected XmlDocument m_xmlDoc;
        protected XmlElement m_xmlRoot;
        protected XmlNode m_xmlParent;

        public XmlDocument Document
        {
            get { return m_xmlDoc; }
            set
            {
                m_xmlDoc = value;
                OnNewDocument();
            }
        }

        public string RootName
        {
            get { return m_sRootName; }
        }

        public bool CreateInParent(XmlNode xmlParent)
        {
            m_xmlParent = xmlParent;
            m_xmlRoot = m_xmlDoc.CreateElement(m_sRootName);
            xmlParent.AppendChild(m_xmlRoot);
            return OnCreate();
        }

        public bool CreateInParent(XmlDataBase xParent)
        {
            return CreateInParent(xParent.m_xmlRoot);
        }

        public bool SelectInParent(XmlNode xmlParent)
        {
            return Bind(xmlParent, xmlParent[m_sRootName]);
        }

        /// <summary>
        /// Binds to the first instance in the current parent that matches the XPath predicate
        /// sCondition, such as "lens_type_index='1'".
        /// </summary>
        public bool SelectInstance(string sCondition)
        {
            return Bind(m_xmlParent, (XmlElement)m_xmlParent.SelectSingleNode(m_sRootName + "[" + sCondition + "]"));
        }

        public void RemoveAllInstances()
        {
            XmlElement xmlNode;
            while ((xmlNode = m_xmlParent[m_sRootName]) != null)
                m_xmlParent.RemoveChild(xmlNode);
        }

        /// <summary>
        /// Returns one new set per instance in the current parent, in document order.
        /// </summary>
        public List<XmlDataBase> GetElementList()
        {
            List<XmlDataBase> lxElements = new List<XmlDataBase>();
            foreach (XmlNode xmlNode in m_xmlParent.SelectNodes(m_sRootName))
            {
                XmlDataBase xElement = OnNewInstance();
                xElement.Document = m_xmlDoc;
                xElement.Bind(m_xmlParent, (XmlElement)xmlNode);
                lxElements.Add(xElement);
            }
            return lxElements;
        }

        private bool Bind(XmlNode xmlParent, XmlElement xmlRoot)
        {
            if (xmlRoot == null)
                return false;

            m_xmlParent = xmlParent;
            m_xmlRoot = xmlRoot;
            return OnNewRootSelected();
        }

        protected void AddChildNode(XmlNode xmlParent, string sName, string sValue)
        {
            XmlElement xmlNode = m_xmlDoc.CreateElement(sName);
            xmlNode.InnerText = sValue;
            xmlParent.AppendChild(xmlNode);
        }

        private XmlElement GetDataNode(string sName)
        {
            XmlElement xmlNode = m_xmlRoot[sName];
            if (xmlNode == null)
                throw new ExXmlInvalidElement(sName);
            return xmlNode;
        }

        // An empty text reads as 0, so values that a set creates empty read as 0 until set.

        protected string GetDataString(string sName)
        {
            return GetDataNode(sName).InnerText;
        }

        protected void SetDataString(string sName, string sValue)
        {
            GetDataNode(sName).InnerText = sValue;
        }

        protected UInt32 GetDataUInt32(string sName)
        {
            string sValue = GetDataString(sName);
            return sValue.Length == 0 ? 0 : UInt32.Parse(sValue, CultureInfo.InvariantCulture);
        }

        protected void SetDataUInt32(string sName, UInt32 uValue)
        {
            SetDataString(sName, uValue.ToString(CultureInfo.InvariantCulture));
        }

        protected int GetDataInt32(string sName)
        {
            string sValue = GetDataString(sName);
            return sValue.Length == 0 ? 0 : Int32.Parse(sValue, CultureInfo.InvariantCulture);
        }

        protected double GetDataDouble(string sName)
        {
            string sValue = GetDataString(sName);
            return sValue.Length == 0 ? 0 : Double.Parse(sValue, CultureInfo.InvariantCulture);
        }

        protected void SetDataDouble(string sName, double dValue)
        {
            SetDataString(sName, dValue.ToString("R", CultureInfo.InvariantCulture));
        }

        protected abstract XmlDataBase OnNewInstance();

        protected abstract void OnNewDocument();

        protected abstract bool OnNewRootSelected();

        protected abstract bool OnCreate();
    };
}
