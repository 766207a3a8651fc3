using System;

namespace Agilent.ChemStation.RemoteClient
{
    /// <summary>A static class providing command line parsing functionality.</summary>
    internal static class CommandLine
    {
        /// <summary>The character used as a separator between the name and value of a command line parameter.</summary>
        private const char ArgumentSeparator = ':';
        
        /// <summary>Processes the supplied command line parameters.</summary>
        /// <param name="arguments">The command line parameters.</param>
        public static void ProcessArguments(string[] arguments)
        {
            // Every argument after the first non-option one belongs to the command, so options
            // placed after the command are passed through as parameters and not parsed here.
            string command = null; // the command as the last argument
            string commandParameters = string.Empty; // the parameters of the command
            foreach(string argument in arguments)
            {
                if (!string.IsNullOrEmpty(command))
                    commandParameters += " \"" + argument + "\""; // surround each parameter with "..." quotes to preserve empty or space containing parameters in quotes
                else
                {
                    // Options are only recognised before the command; "/x:1 run -y" hands "-y" to
                    // the command as a quoted parameter.
                    if (IsOption(argument))
                    {
                        var valueStart = argument.IndexOf(ArgumentSeparator);
                        // A separator at index 1, as in "/:abc", is not treated as a separator, so
                        // the name becomes ":abc" and the value stays empty.
                        string name = valueStart > 1 ? argument.Substring(1, valueStart - 1) : argument.Substring(1);
                        string value = valueStart > 1 ? argument.Substring(valueStart + 1): string.Empty;
                        // Empty names and the help switch "?" are dropped without calling the
                        // processor.
                        if (!string.IsNullOrEmpty(name) && name != "?") CommandProcessor.ProcessParameter(name, value);
                    }
                    else
                        command = argument;
                }
            }
            // With no command, only the usage text is written and nothing is executed.
            if (string.IsNullOrEmpty(command))
                Console.Error.WriteLine(CommandProcessor.CommandLineUsage);
            else
                CommandProcessor.ProcessCommand(command, commandParameters);
        }

        /// <summary>Figures out if an argument is an option by checking if starts with the command prefix.</summary>
        /// <param name="arg">The checked argument.</param>
        /// <returns>Whether the argument is an option.</returns>
        private static bool IsOption(string arg)
        {
            // Only a prefix at index 0 counts; "a-b" contains '-' but is a command, not an option.
            return arg.IndexOfAny(OptionPrefix) == 0;
        }

        /// <summary>The accepted prefixes for each option: \, / or -.</summary>
        static readonly char[] OptionPrefix = new[] { '\\', '/', '-' };
    }
}
