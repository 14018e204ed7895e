using System;
using System.Collections.Generic;


namespace meldanix.models.properties.commandline
{
    /// <summary>
    /// Holds a values of a command line option. It is instantiated with
    /// CommandLineOption(string shortOption, string longOption, string description);
    /// the argument requirement is set afterwards through ArgumentRequirement.
    /// </summary>
    public class CommandLineOption : ICloneable
    {
        /// <summary>
        /// The short version of the command line option, for example -t.
        /// </summary>
        private string shortOption;
        /// <summary>
        /// The long version of the command line option, for example --terminal.
        /// </summary>
        private string longOption;
        /// <summary>
        /// Description of the option formatted in such a way that it can be displayed
        /// on the command line interface.
        /// </summary>
        private string description;
        /// <summary>
        /// Required options are options that must be present for the application to execute.
        /// </summary>
        public Boolean Required;

        /// <summary>
        /// Based on if this command line option should be shown in the command line help dialogs.
        /// </summary>
        private Boolean showInHelp = true;
        /// <summary>
        /// Defaults to true. Setting it to false keeps an option accepted on the command line but
        /// leaves it out of GetHelpString.
        /// </summary>
        public Boolean ShowInHelp
        {
            get { return showInHelp; }
            set { showInHelp = value; }
        }

        /// <summary>
        /// The argument requirements of the command line option. 
        /// NO_ARGUMENT: No arguments supplied for command line option.
        /// ARGUMENT_OPTIONAL: The argument supplied for the command line option is optional
        /// ARGUMENT_REQUIRED: The argument supplied for the command line option is required.
        /// </summary>
        public ArgumentRequirements ArgumentRequirement;

        /// <summary>
        /// The parameter argument supplied on the command line.
        /// </summary>
        public string Argument;

        /// <summary>
        /// Holds all the required suboptions that are required for this option
        /// </summary>
        private List<CommandLineOption> RequiredSubOptions =
            new List<CommandLineOption>();

        /// <summary>
        /// The different argument requirements of the command line option.
        /// NO_ARGUMENT: No arguments supplied for command line option.
        /// ARGUMENT_OPTIONAL: The argument supplied for the command line option is optional
        /// ARGUMENT_REQUIRED: The argument supplied for the command line option is required.
        /// </summary>
        public enum ArgumentRequirements : int { NO_ARGUMENT, ARGUMENT_OPTIONAL, ARGUMENT_REQUIRED }

        /// <summary>
        /// Gets the shortoption string of the command line option
        /// </summary>
        public string ShortOption
        {
            get { return shortOption; }
        }

        /// <summary>
        /// Gets the longOption string of the command line option
        /// </summary>
        public string LongOption
        {
            get { return longOption; }
        }

        /// <summary>
        /// Gets the description of the command line option.
        /// </summary>
        public string Description
        {
            get { return description; }
        }

        /// <summary>
        /// Constructs a CommandLineOption object.
        /// </summary>
        /// <param name="shortOption">The short version of the option string, 
        /// example -t or -c or -d</param>
        /// <param name="longOption">The long version of the option string, 
        /// contained in the string.</param>
        /// <param name="description">Description of the command line option in
        /// plain text</param>
        public CommandLineOption(string shortOption, string longOption, string description)
        {
            // The strings are stored as given. AddOptionToSpecifications keeps them unique within
            // one manager.
            this.shortOption = shortOption;
            this.longOption = longOption;
            this.description = description;
        }

        /// <summary>
        /// Clones the object and returns the new reference.
        /// </summary>
        /// <returns>A new reference to the class.</returns>
        public object Clone()
        {
            // A clone starts with no Argument and with ShowInHelp true, whatever the source holds.
            // The parser fills Argument on the clone only.
            CommandLineOption newOption =
                new CommandLineOption(this.shortOption, this.longOption, this.description);

            newOption.Required = this.Required;
            // This has to be copied because the parser reads it from the clone to decide how many
            // following elements to consume.
            newOption.ArgumentRequirement = this.ArgumentRequirement;

            return newOption;
        }
    }
}
