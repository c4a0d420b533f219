/*
 * Wraps an element named rx_pars that adds no child nodes of its own and copies no values; every
 * hook either does nothing or reports success.
 */
using System;
using System.Runtime.InteropServices;

using Jalrono.NET;

namespace Jalrono.ApiLF.NET
{
    public class RxXmlSettings : XmlDataBase
    {
        protected static string sm_sRootName = "rx_pars";

        public RxXmlSettings()
        {
            m_sRootName = String.Copy(sm_sRootName);
            m_xmlRoot = null;
        }

        /// <summary>
        /// Empty: there are no values to copy, so calling it leaves xTrg unchanged.
        /// </summary>
        public void CopyDataTo(RxXmlSettings xTrg)
        {
        }

        protected override XmlDataBase OnNewInstance()
        {
            return new RxXmlSettings();
        }

        protected override void OnNewDocument()
        {
        }

        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnNewRootSelected() { return true; }

        /// <summary>
        /// Adds no child nodes, so a newly created block is just the bare rx_pars element.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        protected override bool OnCreate() { return true; }
    };
}
