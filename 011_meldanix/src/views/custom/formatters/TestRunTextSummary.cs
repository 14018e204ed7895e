using System;
using System.Collections.Generic;
using asapi;
using meldanix.models.device;
using meldanix.models.properties;
using meldanix.models.script;
using meldanix.models.script.scriptresult;
using meldanix.models.sysinfo.page;
using meldanix.views.custom.utilities;
using System.Text;
using log4net;

namespace meldanix.views.custom.formatters
{

    /// <summary>
    /// Class for creating a testrun summary text for Mptr result
    /// </summary>
    internal partial class TestRunTextSummary
    {
        #region inner classes and interfaces ...


        /// <summary>
        /// Class used to compare test results.
        /// </summary>
        private class TestResultComparer : IEqualityComparer<TestResult>
        {
            /// <summary>
            /// Method determines if two object are the same.
            /// </summary>
            /// <param name="x">left hand side object for the comparison</param>
            /// <param name="y">right hand side object for the comparison</param>
            /// <returns>true if the objects are the same false otherwise</returns>
            public bool Equals(TestResult x, TestResult y)
            {
                // x must not be null, because the call is made on it.
                return x.operatorEquals(y);
            }


            /// <summary>
            /// Method which gets the hash code for the object.
            /// </summary>
            /// <param name="obj">object to get hash code for</param>
            /// <returns>hash code of obj</returns>
            public int GetHashCode(TestResult obj)
            {
                // Results that operatorEquals reports as equal must share an enumValue. Otherwise
                // they land in different hash buckets and counts keeps them as separate keys.
                return (int)obj.enumValue();
            }
        }
        #endregion inner classes and interfaces ...


        #region fields ...


        /// <summary>
        /// the MultiPassTestRun which this summary pertains to
        /// </summary>
        private MultiPassTestRun mptr;


        /// <summary>
        /// holds the formatted sections
        /// </summary>
        private StringBuilder retval;

        /// <summary>
        /// holds a mapping of the test to the count
        /// </summary>
        private Dictionary<TestResult, Int32> counts;
        #endregion


        #region constructors ...


        /// <summary>
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="mptr">the MultiPassTestRun to format</param>
        public TestRunTextSummary(MultiPassTestRun mptr)
            : this(mptr, true)
        {
        }


        /// <summary>
        /// Ctor.
        ///
        /// Creates a new instance of this class.
        /// </summary>
        /// <param name="mptr">the MultiPassTestRun to format</param>
        /// <param name="verbose">whether or not to spit out informations about the test start and end times</param>
        public TestRunTextSummary(MultiPassTestRun mptr, bool verbose)
        {
            // The run is stored before CreateSummary runs, because the summary is built from it.
            this.mptr = mptr;

            // The summary is built once, here. ToString only returns retval, so later changes to
            // the run do not show up in it.
            CreateSummary(verbose);
        }
        #endregion constructors ...

        #region methods ...


        /// <summary>
        /// One line a pass with its result (and, when verbose, its start and end times), counting
        /// each result.
        /// </summary>
        private void CreateSummary(bool verbose)
        {
            retval = new StringBuilder();
            counts = new Dictionary<TestResult, Int32>(new TestResultComparer());
            retval.AppendLine("Test:   " + mptr.testRunSpec().test().localizedName());
            for (uint pass = 1; pass <= mptr.passes(); pass++)
            {
                TestResult result = mptr.resultForPass(pass);
                int count;
                counts.TryGetValue(result, out count);
                counts[result] = count + 1;
                retval.Append("Pass: " + pass.ToString().PadLeft(3) + "   Result: " + result.localizedName());
                if (verbose)
                {
                    retval.Append("   Start: " + mptr.startTimeForPass(pass) + "   End: " + mptr.endTimeForPass(pass));
                }
                retval.AppendLine();
            }
        }


        ///<inheritdoc/>
        public override string ToString()
        {
            return retval.ToString();
        }
        #endregion methods ...


        #region properties ...


        /// <summary>
        /// gets the failure counts for this MPTR
        /// </summary>
        public Dictionary<TestResult, Int32> Counts
        {
            get
            {
                // This returns the dictionary itself, not a copy. Changes made by callers affect
                // this summary's counts.
                return counts;
            }
        }
        #endregion properties ...
    }
}
