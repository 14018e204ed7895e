using System;
using System.Collections.Generic;
using System.Text;

namespace meldanix.views.custom.formatters
{
    using DateTime = System.DateTime;
    using apps.diskutilityapp;
    using asapi;
    using controllers;
    using log4net;
    using log4net.Core;

    /// <summary>
    /// Create a summary for any given Multi-Pass Test Run
    /// </summary>
    class TestRunHtmlSummary
    {
        private MultiPassTestRun mptr = null;
        private StringBuilder retval;

        /// <summary>
        /// Create a detailed summary of the Test Run indicated
        /// </summary>
        public TestRunHtmlSummary(MultiPassTestRun mptr)
            : this(mptr, true)
        {
        }

        /// <summary>
        /// Create a summary of the Test Run indicates
        /// </summary>
        /// <param name="mptr">The Multi-Pass Test Run</param>
        /// <param name="verbose">Verbosity level of the summary</param>
        public TestRunHtmlSummary(MultiPassTestRun mptr, bool verbose)
        {
            this.mptr = mptr;
            // The text is built once, here. ToString returns that snapshot, so later changes to
            // the run are not reflected.
            CreateSummary(verbose);
        }

        public override string ToString()
        {
            return retval.ToString();
        }
        
        /// <summary>
        /// Compares TestResult objects by their native equality operator,
        /// hashing them by their enum value.
        /// </summary>
        private class TestResultComparer : IEqualityComparer<TestResult>
        {
            #region IEqualityComparer<TestResult> Members

            /// <summary>
            /// GetHashCode uses the enum value, so results equal under operatorEquals must share an
            /// enum value for hashed lookups to work.
            /// </summary>
            public bool Equals(TestResult x, TestResult y)
            {
                return x.operatorEquals(y);
            }

            public int GetHashCode(TestResult obj)
            {
                return (int)obj.enumValue();
            }

            #endregion
        }

        #region PrivateMF
        /// <summary>
        /// Create a summary of the Test Run indicates at the given verbosity level
        /// </summary>
        private void CreateSummary(bool verbose)
        {
            // Output is plain text lines, each ended by AppendLine, with no markup.
            this.retval = new StringBuilder();
            // The timestamp is local time at creation, formatted with the current culture.
            retval.AppendLine(DateTime.Now.ToString());

            retval.AppendLine("Test:   " + mptr.testRunSpec().test().localizedName());
            retval.AppendLine("Description: " + mptr.testRunSpec().test().localizedDescription());
            retval.AppendLine("Passes Achieved: " + mptr.passes());
            uint lastPass = mptr.passes();
            // resultForPass is 1-based, so loop index i asks for pass i + 1. Zero passes yield
            // only the header lines. PadLeft(3) turns pass 7 into "  7".
            for (uint i = 0; i < lastPass; i++)
            {
                TestResult result = mptr.resultForPass(i + 1);
                retval.AppendLine("Pass: " + (i + 1).ToString().PadLeft(3) + "   Result: " + result.localizedName());
            }
        }
        #endregion PrivateMF
    }
}
