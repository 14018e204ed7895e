/*
 * Answers questions about the link panel's category tree held by MainController: which nodes sit
 * at its top level, which top-level category holds a given device or category, which of a
 * category's modules are diagnostic, and whether a category may be displayed. Tree queries pass a
 * handler to a node's iterate method. Each handler counts nesting depth from paired handleCategory
 * and handleCategoryExit calls to tell when it is at the top.
 */
using System;
using System.Collections.Generic;
using asapi;
using meldanix.models.device;
using meldanix.models.module;
using meldanix.controllers;

namespace meldanix.models.categorizer
{
    public class CategorizerUtility
    {
        /// <summary>
        /// Starts from the link panel categorizer's root, so MainController.Instance must be set up
        /// before this is called.
        /// </summary>
        public static List<asapi.ICategoryNode> GetListOfTopLevelNodes()
        {
            return GetListOfTopLevelNodes(MainController.Instance.LinkPanelCategorizer.root());
        }

        /// <summary>
        /// The result holds the categories met at depth 1, plus the devices, tools and UI elements
        /// met at depth 0, in the order iterate visits them.
        /// </summary>
        public static List<asapi.ICategoryNode> GetListOfTopLevelNodes(asapi.CategoryNode cn)
        {
            TopLevelNodesHandler handler = new TopLevelNodesHandler();
            cn.iterate(handler);
            return handler.ICategoryNodes;
        }

        /// <summary>
        /// The top-level category of the link panel's tree that holds the device; null if none.
        /// </summary>
        public static asapi.CategoryNode GetTopLevelCategoryForDevice(asapi.Device d)
        {
            // The device predicate matches by guid. Device nodes with no device are skipped rather
            // than dereferenced. A device met outside every category (level 0) never matches.
            return FindBelongingTopLevelNode(new BelongingTopLevelNodeHandler(
                null, node => node.device() != null && node.device().guid() == d.guid()));
        }

        /// <summary>
        /// The top-level category of the link panel's tree that is or holds the category (same
        /// key); null if none.
        /// </summary>
        public static asapi.CategoryNode GetTopLevelCategoryForCategory(asapi.CategoryNode cn)
        {
            // A top-level category matches itself, because handleCategory sets topLevel before
            // testing the predicate, so its own result is itself.
            return FindBelongingTopLevelNode(new BelongingTopLevelNodeHandler(
                node => node.key() == cn.key(), null));
        }

        private static asapi.CategoryNode FindBelongingTopLevelNode(BelongingTopLevelNodeHandler handler)
        {
            // The walk is not stopped after a match; Found simply stops changing once set.
            MainController.Instance.LinkPanelCategorizer.root().iterate(handler);
            return handler.Found;
        }

        /// <summary>
        /// Returns the modules of the category that are diagnostic modules
        /// </summary>
        public static List<asapi.Module> GetListOfModulesPerCategory(asapi.CategoryNode categoryNode)
        {
            List<asapi.Module> modules = new List<asapi.Module>();

            // The index is uint to match ModuleCount. Modules whose guid is in the non-diagnostic
            // set are dropped, and the remaining modules keep their order.
            for (uint i = 0; i < categoryNode.ModuleCount(); i++)
            {
                asapi.Module module = categoryNode.ModuleAtIndex(i);

                if (!ModuleUtility.NotDiagnosticModules().Contains(module.guid()))
                {
                    modules.Add(module);
                }
            }

            return modules;
        }

        /// <summary>
        /// Returns false only for a category with an explicit script that has no test run specs.
        /// Categories without an explicit script always pass.
        /// </summary>
        internal static bool IsCategoryNodeOkToDisplay(asapi.CategoryNode c)
        {
            if(c.hasExplicitScript() &&
               c.script().testRunSpecCount() < 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Walks the tree keeping the top-level category it is in; the first node that matches
        /// fixes Found to that category.
        /// </summary>
        private class BelongingTopLevelNodeHandler : ICategoryHandler
        {
            private readonly Predicate<asapi.CategoryNode> categoryMatches;
            private readonly Predicate<asapi.DeviceNode> deviceMatches;
            private asapi.CategoryNode topLevel;
            /// <summary>
            /// Depth counter: 0 outside all categories, 1 inside a top-level category, 2 inside one
            /// of its children, and so on.
            /// </summary>
            private int level = 0;

            public asapi.CategoryNode Found;

            public BelongingTopLevelNodeHandler(Predicate<asapi.CategoryNode> categoryMatches, Predicate<asapi.DeviceNode> deviceMatches)
            {
                this.categoryMatches = categoryMatches;
                this.deviceMatches = deviceMatches;
            }

            public override bool handleCategory(asapi.CategoryNode c)
            {
                level++;
                // Example: entering A (level 1) sets topLevel to A. Entering its child B gives
                // level 2 and leaves topLevel as A, so a match on B, or on a device under B,
                // yields A.
                if (level == 1)
                    topLevel = c;
                if (Found == null && categoryMatches != null && categoryMatches(c))
                    Found = topLevel;
                return true;
            }

            public override bool handleCategoryExit(asapi.CategoryNode c)
            {
                level--;
                return true;
            }

            public override bool handleDevice(asapi.DeviceNode d)
            {
                // The level > 0 test keeps devices outside any category from matching while
                // topLevel is still null or left over from a category already exited.
                if (Found == null && level > 0 && deviceMatches != null && deviceMatches(d))
                    Found = topLevel;
                return true;
            }
        }

        private class TopLevelNodesHandler : ICategoryHandler
        {
            /// <summary>
            /// Only categories change the depth; devices, tools and UI elements are counted as top
            /// level when met at depth 0.
            /// </summary>
            public override bool handleCategory(asapi.CategoryNode c)
            {
                level++;
                if (level == 1)
                    ICategoryNodes.Add(c);
                return true;
            }

            public override bool handleCategoryExit(asapi.CategoryNode c)
            {
                level--;
                return true;
            }

            public override bool handleDevice(asapi.DeviceNode d)
            {
                if (level == 0)
                   ICategoryNodes.Add(d);
                return true;
            }

            public override bool handleTool(asapi.ToolNode t)
            {
                if (level == 0)
                    ICategoryNodes.Add(t);
                return true;
            }

            public override bool handleUIElement(asapi.UIElementNode u)
            {
                if (level == 0)
                    ICategoryNodes.Add(u);
                return true;
            }

            /// <summary>
            /// A public field that GetListOfTopLevelNodes reads after iterate returns.
            /// </summary>
            public List<asapi.ICategoryNode> ICategoryNodes = new List<asapi.ICategoryNode>();

            private int level = 0;

        }
    }
}
