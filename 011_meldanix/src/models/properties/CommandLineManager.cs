using System;
using System.Text;
using System.Collections.Generic;

using log4net;

using meldanix.models.properties.commandline;

namespace meldanix.models.properties
{
    /// <summary>
    /// Manager class for the command line arguments given to the application
    /// </summary>
    public class CommandLineManager
    {
        private static ILog LOG = LogManager.GetLogger(typeof(CommandLineManager));

        /// <summary>
        /// Holds all options that are supported by application.
        /// </summary>
        private List<CommandLineOption> OptionsSpecification = new List<CommandLineOption>();

        /// <summary>
        /// Holds the given command line arguments. (cloned from the specification)
        /// </summary>
        private List<CommandLineOption> OptionsGiven = new List<CommandLineOption>();

        /// <summary>
        /// Retrives a given option from the command line by comparing the option strings. Both the
        /// short and the long versions of the options are compared.
        /// </summary>
        /// <param name="optionString">The version/short option string</param>
        /// <returns>Null if the command line option is not present on the command line, otherwise the cloned
        /// option added from the command line.</returns>
        public CommandLineOption GetGivenOptionFromString(string optionString)
        {
            // Search through all our options and find the given option, return the option created
            // from the given arguments                                                            
            foreach (CommandLineOption option in OptionsGiven)
            {
                // Options are matched by exact, case-sensitive string equality. When an option
                // appears more than once on the command line, the first occurrence wins.
                if (option.LongOption == optionString ||
                    option.ShortOption == optionString)
                    return option;
            }
            return null;
        }

        /// <summary>
        /// Finds out if the given option has been specified on the command line
        /// </summary>
        /// <param name="optionString">The version/short option string</param>
        /// <returns>True if the command line option is present on the command line, otherwise false.</returns>
        public bool HasGivenOption(string optionString)
        {
            return (GetGivenOptionFromString(optionString) != null);
        }

        /// <summary>
        /// Adds another command line option to the list of supported options.
        /// </summary>
        /// <exception>
        /// If a option is added twice an CommandLineException is thrown.
        /// </exception>
        /// <param name="option">The <code>CommandLineOption</code> that is added to the list of
        ///         supported options.</param>
        public void AddOptionToSpecifications(CommandLineOption option)
        {
            // Both strings of the new option are checked against both strings of every specified
            // option. A short form that equals an existing long form therefore also counts as a
            // duplicate.
            if (GetClonedOptionFromSpecifications(option.ShortOption) != null ||
                GetClonedOptionFromSpecifications(option.LongOption) != null)
            {
                throw new CommandLineException("Supplied option " +
                    option.ShortOption + " has already been added once!");
            }
            // The order of addition is the order GetHelpString lists the options in.
            OptionsSpecification.Add(option);
        }

        /// <summary>
        /// Returns a clone of a command line option from the application specification
        /// </summary>
        /// <param name="optionString">The version/short option string.</param>
        /// <returns>Null will be returned if the option is not present in the applications
        /// specification.</returns>
        private CommandLineOption GetClonedOptionFromSpecifications(string optionString)
        {
            // Returning a clone leaves the specification untouched. An argument set on one given
            // option never reaches the specification or another occurrence of the same option.
            foreach (CommandLineOption option in OptionsSpecification)
                if (option.LongOption == optionString ||
                    option.ShortOption == optionString)
                    return ((CommandLineOption)option.Clone());
            return null;
        }

        /// <summary>
        /// Initializes the the object with the command line arguments
        /// </summary>
        /// <param name="args">The command line arguments from main</param>
        public void InitializeArguments(string[] args)
        {
            string option = null;
            string arg = null;

            int counter = 0;

            // Every element must be an option or the argument of the option before it, otherwise
            // this throws. For {"-d", "C:\\x", "-v"}, where -d requires an argument and -v takes
            // none, counter moves from 0 to 2, then from 2 to 3.
            while (counter < args.Length)
            {
                // The current option string
                option = args[counter];

                // We have found a possible match, so clone the option specification
                CommandLineOption newOption = (CommandLineOption)GetClonedOptionFromSpecifications(option);
                // The option is not valid
                if (newOption == null)
                {
                    String errorString = "";
                    errorString += "The option \"" + option + "\" is invalid, please use the option '-h'";
                    errorString += " or the option '--help' to view all valid options.";
                    throw new CommandLineException(errorString);
                }

                switch (newOption.ArgumentRequirement)
                {
                    // If we don't take any arguments
                    case CommandLineOption.ArgumentRequirements.NO_ARGUMENT:
                        break;

                    // If we have an optional argument
                    case CommandLineOption.ArgumentRequirements.ARGUMENT_OPTIONAL:
                        // Look at the next argument, if there is one
                        arg = (counter + 1 < args.Length) ? args[counter + 1] : null;
                        // If there is none or it is an other option beginning with '-', break.
                        if (arg == null || arg.StartsWith("-"))
                            break;
                        // Otherwise the next argument belongs to this option
                        newOption.Argument = arg;
                        // This skips the consumed argument; the shared increment below then moves
                        // past it.
                        counter++;
                        break;

                    // If we have a required argument
                    case CommandLineOption.ArgumentRequirements.ARGUMENT_REQUIRED:
                        // The next argument belongs to this option
                        if (++counter < args.Length) newOption.Argument = args[counter];
                        else throw new CommandLineException("The option \"" + option + "\" requires an argument.");
                        // A required argument is taken even if it begins with '-'. If the option
                        // is last, a CommandLineException is thrown.
                        break;
                }
                // Move on to the next option
                counter++;

                // Add the new option to the list of options given
                this.OptionsGiven.Add(newOption);
            }
        }

        /// <summary>
        /// Only options with ShowInHelp set are listed, in specification order, one per line: short
        /// form, long form, then the description after a tab.
        /// </summary>
        public string GetHelpString()
        {
            StringBuilder builder = new StringBuilder("");

            builder.Append("Usage: pcdr [DIRECTORY]");
            builder.Append(Environment.NewLine);
            builder.Append(Environment.NewLine);
            builder.Append("Options:");
            builder.Append(Environment.NewLine);

            foreach (CommandLineOption option in OptionsSpecification)
            {
                if (option.ShowInHelp)
                {
                    builder.Append("   ");
                    builder.Append(option.ShortOption);
                    builder.Append(", ");
                    builder.Append(option.LongOption);
                    builder.Append("  \t");
                    builder.Append(option.Description);
                    builder.Append(Environment.NewLine);
                }
            }
            return builder.ToString();
        }
    }
}
