using System;
using System.Collections.Generic;

namespace meldanix.models.properties
{
    /// <summary>
    /// This class implements a simple Key->Value pair storage mechanism.
    /// </summary>
    internal class Params : Dictionary<String, String>
    {
        /// <summary>The parameter of a localized string that stands for a description.</summary>
        public const String PARAM_DESCRIPTION = "%description";

        public Params()
        {
        }

        /// <summary>
        /// This constructor parses simple Key->Value pair.
        /// For example new Params("code", "key", "path", null);
        /// </summary>
        /// <param name="args">The params string key->value pairs.</param>
        public Params(params String[] args)
        {
            // Arguments are read as key, value pairs, and an odd trailing element is ignored. A
            // repeated or null key makes Add throw.
            for (int i = 0; i < args.Length - 1; i += 2)
            {
                Add(args[i], args[i + 1]);
            }
        }
    }
}
