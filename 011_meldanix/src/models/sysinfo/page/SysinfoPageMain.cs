/*
 * Top of the item tree: it collects the page's sections, following include blocks, and replays
 * them to the handler before signalling the end of iteration.
 */
using System.Collections.Generic;
using System.Xml;
using System;
using meldanix.models.properties;

namespace meldanix.models.sysinfo.page
{
    public class SysinfoPageMain : ISysinfoPageItem
    {
        private List<SysinfoPageSection> sections = new List<SysinfoPageSection>();

        public SysinfoPageMain(XmlNode mainSysinfoNode, SysinfoIncludesProvider includesProvider, Boolean useIncludeEmptyItems)
        {
            ProcessNodesFrom(mainSysinfoNode, includesProvider, useIncludeEmptyItems);
        }

        /// <summary>
        /// Only section and include nodes are handled; any other child node is ignored.
        /// </summary>
        private void ProcessNodesFrom(XmlNode nodeIn, SysinfoIncludesProvider includesProvider, Boolean useIncludeEmptyItems)
        {
            foreach (XmlNode node in nodeIn.ChildNodes)
            {
                if (node.Name == meldanix.apps.diskutilityapp.bs.dcf())
                {
                    // The empty-items flag reaches sections only.
                    SysinfoPageSection sysinfoPageSection = new SysinfoPageSection(node, includesProvider, useIncludeEmptyItems);
                    this.sections.Add(sysinfoPageSection);
                }
                else if (node.Name == meldanix.apps.diskutilityapp.bs.afg())
                {
                    if (node.Attributes[meldanix.apps.diskutilityapp.bs.afh()] == null)
                        throw new ApplicationException(meldanix.apps.diskutilityapp.bs.dcd());
                    // An include's block is processed as if its nodes stood here, so sections
                    // inside it keep their position.
                    XmlNode incl = includesProvider.GetIncludeBlockById(node.Attributes[meldanix.apps.diskutilityapp.bs.afh()].Value);

                    ProcessNodesFrom(incl, includesProvider, useIncludeEmptyItems);
                }
            }
        }

        /// <summary>
        /// Each section in order, then the end of the iteration.
        /// </summary>
        public void CallHandler(ISysinfoPageHandler sysinfoPageHandler)
        {
            foreach (SysinfoPageSection section in sections)
            {
                section.CallHandler(sysinfoPageHandler);
            }
            // Called even when no sections were found, so the handler always gets an end signal.
            sysinfoPageHandler.IterationCompleted();
        }
    }
}
