// Stand-in for the core's command processor (CP): variables, the commands registered through CmdHandler, and a small line interpreter that runs typed or sent commands.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Agilent.ChemStation.hpcoreApi;

namespace Agilent.ChemStation.Util.CpProxyLib
{
    /// <summary>
    /// Runs command lines such as <c>ECM_Logout 0</c>, <c>Print WhoAmI$()</c>, <c>x = 1; Opacity x</c>.
    /// Statements are separated by ';'. A statement is an assignment, a command with comma-separated
    /// arguments, or a function call. Arguments are numbers, "strings", variables, function calls,
    /// and + - * / of them. Besides the registered commands the processor knows Print, NewHook,
    /// ExecHook, CmdLine and Bye.
    /// </summary>
    public sealed class CommandProcessor
    {
        private static readonly object registrySync = new object();
        private static readonly Dictionary<IntPtr, CommandProcessor> byHandle = new Dictionary<IntPtr, CommandProcessor>();
        private static readonly Dictionary<string, IntPtr> handleByName = new Dictionary<string, IntPtr>(StringComparer.OrdinalIgnoreCase);
        private static int nextHandle = 1;
        private static CommandProcessor main;

        private readonly object sync = new object();
        private readonly Dictionary<string, object> variables = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly Dictionary<string, KeyValuePair<CmdBase, CmdHandler>> commands = new Dictionary<string, KeyValuePair<CmdBase, CmdHandler>>(StringComparer.OrdinalIgnoreCase);
        private readonly HashSet<string> hooks = new HashSet<string>(StringComparer.OrdinalIgnoreCase);

        /// <summary>Stands for an argument left out of a command line.</summary>
        private static readonly object Omitted = new object();

        private CommandProcessor()
        {
        }

        /// <summary>The main command processor of the core.</summary>
        public static CommandProcessor Main
        {
            get
            {
                lock (registrySync)
                {
                    if (main == null)
                    {
                        main = new CommandProcessor();
                        handleByName["CP1"] = main.Handle = NewHandle(main);
                    }
                    return main;
                }
            }
        }

        public IntPtr Handle { get; private set; }

        /// <summary>Raised for each line the processor writes (echo, Print output, errors).</summary>
        public event EventHandler<CpOutputEventArgs> Output;

        /// <summary>Raised when a variable was set, with the variable's name.</summary>
        public event EventHandler<CpVariableEventArgs> VariableChanged;

        /// <summary>Raised when the processor starts (busy) and ends (ready) a command line.</summary>
        public event EventHandler<CpStatusEventArgs> StatusChanged;

        /// <summary>Raised by CmdLine on|off.</summary>
        public event EventHandler<CpStatusEventArgs> CommandLineShow;

        /// <summary>Raised by Bye: the core is asked to quit.</summary>
        public event EventHandler QuitRequested;

        public static CommandProcessor FromHandle(IntPtr hCp)
        {
            lock (registrySync)
            {
                CommandProcessor processor;
                if (!byHandle.TryGetValue(hCp, out processor))
                {
                    throw new CpException(string.Format(CultureInfo.InvariantCulture, "No command processor with handle {0}", hCp));
                }
                return processor;
            }
        }

        /// <summary>The handle of a named command processor; all of them share the main processor's state.</summary>
        public static IntPtr GetHandle(string name)
        {
            var processor = Main;
            lock (registrySync)
            {
                IntPtr handle;
                if (!handleByName.TryGetValue(name, out handle))
                {
                    handle = NewHandle(processor);
                    handleByName[name] = handle;
                }
                return handle;
            }
        }

        public void SetVariable(string name, object value)
        {
            lock (sync)
            {
                variables[name] = value;
            }
            var handler = VariableChanged;
            if (handler != null)
            {
                handler(this, new CpVariableEventArgs(name));
            }
        }

        public bool TryGetVariable(string name, out object value)
        {
            lock (sync)
            {
                return variables.TryGetValue(name, out value);
            }
        }

        internal void Register(CmdBase command, CmdHandler handler)
        {
            lock (sync)
            {
                commands[command.Name] = new KeyValuePair<CmdBase, CmdHandler>(command, handler);
            }
        }

        internal void Unregister(CmdBase command, CmdHandler handler)
        {
            lock (sync)
            {
                KeyValuePair<CmdBase, CmdHandler> entry;
                if (commands.TryGetValue(command.Name, out entry) && entry.Value == handler)
                {
                    commands.Remove(command.Name);
                }
            }
        }

        /// <summary>Whether a command or function of this name is registered.</summary>
        public bool IsRegistered(string name)
        {
            lock (sync)
            {
                return commands.ContainsKey(name);
            }
        }

        /// <summary>Runs a command line; an error is written to the output and ends the line.</summary>
        public bool Execute(string commandLine)
        {
            OnStatus(ECpStatus.ECPSTAT_BUSY);
            try
            {
                WriteOutput(ECpMsgKind.ECPMSG_CMD, commandLine);
                Run(commandLine);
                return true;
            }
            catch (Exception ex)
            {
                // An error of the command processor, or of a command's code.
                WriteOutput(ECpMsgKind.ECPMSG_ERROR, ex.Message);
                return false;
            }
            finally
            {
                OnStatus(ECpStatus.ECPSTAT_READY);
            }
        }

        /// <summary>Runs a command line and lets an error pass to the caller.</summary>
        public void Run(string commandLine)
        {
            foreach (var statement in SplitStatements(commandLine ?? string.Empty))
            {
                new Parser(this, statement).RunStatement();
            }
        }

        /// <summary>Evaluates an expression, e.g. <c>WhoAmI$()</c>.</summary>
        public object Evaluate(string expression)
        {
            return new Parser(this, expression).EvaluateAll();
        }

        internal void WriteOutput(ECpMsgKind kind, string text)
        {
            var handler = Output;
            if (handler != null)
            {
                handler(this, new CpOutputEventArgs(kind, text));
            }
        }

        private static IntPtr NewHandle(CommandProcessor processor)
        {
            var handle = new IntPtr(nextHandle++);
            byHandle[handle] = processor;
            return handle;
        }

        private void OnStatus(ECpStatus status)
        {
            var handler = StatusChanged;
            if (handler != null)
            {
                handler(this, new CpStatusEventArgs((int)status));
            }
        }

        private static IEnumerable<string> SplitStatements(string line)
        {
            var current = new StringBuilder();
            var inString = false;
            foreach (var c in line)
            {
                if (c == '"')
                {
                    inString = !inString;
                }
                if (c == ';' && !inString)
                {
                    if (current.ToString().Trim().Length > 0) yield return current.ToString();
                    current.Length = 0;
                    continue;
                }
                current.Append(c);
            }
            if (current.ToString().Trim().Length > 0) yield return current.ToString();
        }

        private object Call(string name, List<object> arguments, bool asFunction)
        {
            KeyValuePair<CmdBase, CmdHandler> entry;
            bool found;
            lock (sync)
            {
                found = commands.TryGetValue(name, out entry);
            }
            if (!found)
            {
                return CallBuiltIn(name, arguments, asFunction);
            }

            var command = entry.Key;
            if (asFunction && !command.IsFunction)
            {
                throw new CpException(string.Format(CultureInfo.InvariantCulture, "{0} is a command, not a function", name));
            }
            if (arguments.Count > command.ParamList.Count)
            {
                throw new CpException(string.Format(CultureInfo.InvariantCulture, "{0}: too many parameters", name));
            }

            var paramList = new CmdParamList();
            for (var i = 0; i < command.ParamList.Count; i++)
            {
                var param = command.ParamList[i].CreateCopy();
                if (i < arguments.Count && arguments[i] != Omitted)
                {
                    param.Value = param.Convert(arguments[i]);
                }
                else if (param.HasDefault)
                {
                    param.Value = param.DefaultValue;
                }
                else
                {
                    throw new CpException(string.Format(CultureInfo.InvariantCulture, "{0}: parameter {1} missing", name, param.Name));
                }
                paramList.Add(param);
            }

            var evarg = new CmdEventArgs(command.Name, paramList) { CallingCpProxy = new CpProxy(Handle) };
            var result = entry.Value.Call(evarg);
            if (evarg.ErrorNumber != 0)
            {
                throw new CpException(evarg.ErrorMessage, evarg.ErrorNumber);
            }
            return command.ToResult(result);
        }

        private object CallBuiltIn(string name, List<object> arguments, bool asFunction)
        {
            switch (name.ToUpperInvariant())
            {
                case "PRINT":
                    WriteOutput(ECpMsgKind.ECPMSG_INFO, string.Join(" ", arguments.Select(a => Convert.ToString(a, CultureInfo.InvariantCulture)).ToArray()));
                    return null;
                case "NEWHOOK":
                    lock (sync)
                    {
                        hooks.Add(Convert.ToString(arguments.FirstOrDefault(), CultureInfo.InvariantCulture));
                    }
                    return null;
                case "EXECHOOK":
                    lock (sync)
                    {
                        if (!hooks.Contains(Convert.ToString(arguments.FirstOrDefault(), CultureInfo.InvariantCulture)))
                        {
                            throw new CpException("ExecHook: hook not declared");
                        }
                    }
                    return null;
                case "ISVALIDFILENAME":
                    return IsValidFileName(Convert.ToString(arguments.FirstOrDefault(), CultureInfo.InvariantCulture)) ? 1.0 : 0.0;
                case "CMDLINE":
                    var show = arguments.Count == 0 || new CmdOnOffParam("On/Off").Convert(arguments[0]).Equals(true);
                    var showHandler = CommandLineShow;
                    if (showHandler != null)
                    {
                        showHandler(this, new CpStatusEventArgs(show ? 1 : 0));
                    }
                    return null;
                case "BYE":
                    var quitHandler = QuitRequested;
                    if (quitHandler != null)
                    {
                        quitHandler(this, EventArgs.Empty);
                    }
                    return null;
                default:
                    throw new CpException(string.Format(CultureInfo.InvariantCulture, "Unknown command or function: {0}", name));
            }
        }

        /// <summary>A file name without folder: not empty, and none of the characters that Windows file names exclude.</summary>
        private static bool IsValidFileName(string name)
        {
            return !string.IsNullOrEmpty(name) && name.IndexOfAny("\\/:*?\"<>|".ToCharArray()) < 0 && name.IndexOfAny(System.IO.Path.GetInvalidFileNameChars()) < 0;
        }

        private CmdBase FindCommand(string name)
        {
            lock (sync)
            {
                KeyValuePair<CmdBase, CmdHandler> entry;
                return commands.TryGetValue(name, out entry) ? entry.Key : null;
            }
        }

        private sealed class Parser
        {
            private readonly CommandProcessor processor;
            private readonly string text;
            private int position;

            public Parser(CommandProcessor processor, string text)
            {
                this.processor = processor;
                this.text = text;
            }

            public void RunStatement()
            {
                SkipBlanks();
                var name = ReadIdentifier();
                if (name == null)
                {
                    throw new CpException("Syntax error: " + text.Trim());
                }
                SkipBlanks();
                if (Peek() == '=')
                {
                    position++;
                    var value = Expression();
                    ExpectEnd();
                    processor.SetVariable(name, value);
                    return;
                }
                if (Peek() == '(')
                {
                    position++;
                    var functionArguments = Arguments(')', processor.FindCommand(name));
                    ExpectEnd();
                    processor.Call(name, functionArguments, false);
                    return;
                }
                var arguments = AtEnd() ? new List<object>() : Arguments('\0', processor.FindCommand(name));
                processor.Call(name, arguments, false);
            }

            public object EvaluateAll()
            {
                var value = Expression();
                ExpectEnd();
                return value;
            }

            /// <summary>A register/object parameter of the command takes the name (and [object]) as written, not a value.</summary>
            private List<object> Arguments(char closing, CmdBase command)
            {
                var arguments = new List<object>();
                SkipBlanks();
                if (closing != '\0' && Peek() == closing)
                {
                    position++;
                    return arguments;
                }
                while (true)
                {
                    var isRegObj = command != null && arguments.Count < command.ParamList.Count && command.ParamList[arguments.Count] is CmdRegObjParam;
                    SkipBlanks();
                    // An argument left out (",,") takes the parameter's default.
                    var omitted = Peek() == ',' || Peek() == closing || position >= text.Length;
                    arguments.Add(omitted ? Omitted : isRegObj ? RegObjReference() : Expression());
                    SkipBlanks();
                    if (Peek() == ',')
                    {
                        position++;
                        continue;
                    }
                    if (closing != '\0')
                    {
                        if (Peek() != closing) throw new CpException("Syntax error: ')' expected in " + text.Trim());
                        position++;
                    }
                    return arguments;
                }
            }

            private object RegObjReference()
            {
                var name = ReadIdentifier();
                if (name == null) throw new CpException("Syntax error: register or variable name expected in " + text.Trim());
                SkipBlanks();
                var objectIndex = 0.0;
                if (Peek() == '[')
                {
                    position++;
                    objectIndex = Number(Expression());
                    SkipBlanks();
                    if (Peek() != ']') throw new CpException("Syntax error: ']' expected in " + text.Trim());
                    position++;
                }
                return new CmdRegObjParam.Reference(name, objectIndex);
            }

            private object Expression()
            {
                var value = Term();
                while (true)
                {
                    SkipBlanks();
                    var op = Peek();
                    if (op != '+' && op != '-') return value;
                    position++;
                    var right = Term();
                    if (op == '+' && (value is string || right is string))
                    {
                        value = Convert.ToString(value, CultureInfo.InvariantCulture) + Convert.ToString(right, CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        value = op == '+' ? Number(value) + Number(right) : Number(value) - Number(right);
                    }
                }
            }

            private object Term()
            {
                var value = Factor();
                while (true)
                {
                    SkipBlanks();
                    var op = Peek();
                    if (op != '*' && op != '/') return value;
                    position++;
                    var right = Factor();
                    value = op == '*' ? Number(value) * Number(right) : Number(value) / Number(right);
                }
            }

            private object Factor()
            {
                SkipBlanks();
                var c = Peek();
                if (c == '"')
                {
                    position++;
                    var value = new StringBuilder();
                    while (true)
                    {
                        var end = text.IndexOf('"', position);
                        if (end < 0) throw new CpException("Syntax error: missing '\"' in " + text.Trim());
                        value.Append(text, position, end - position);
                        position = end + 1;
                        if (Peek() != '"') return value.ToString();
                        // A doubled quote within a string stands for one quote.
                        value.Append('"');
                        position++;
                    }
                }
                if (c == '(')
                {
                    position++;
                    var value = Expression();
                    SkipBlanks();
                    if (Peek() != ')') throw new CpException("Syntax error: ')' expected in " + text.Trim());
                    position++;
                    return value;
                }
                if (c == '-')
                {
                    position++;
                    return -Number(Factor());
                }
                if (char.IsDigit(c) || c == '.')
                {
                    var start = position;
                    while (position < text.Length && (char.IsDigit(text[position]) || text[position] == '.' || text[position] == 'e' || text[position] == 'E'
                        || ((text[position] == '-' || text[position] == '+') && (text[position - 1] == 'e' || text[position - 1] == 'E'))))
                    {
                        position++;
                    }
                    return double.Parse(text.Substring(start, position - start), NumberStyles.Float, CultureInfo.InvariantCulture);
                }
                var name = ReadIdentifier();
                if (name == null) throw new CpException("Syntax error: " + text.Trim());
                SkipBlanks();
                if (Peek() == '(')
                {
                    position++;
                    return processor.Call(name, Arguments(')', processor.FindCommand(name)), true);
                }
                object variable;
                if (processor.TryGetVariable(name, out variable))
                {
                    return variable;
                }
                // A word that names no variable and stands alone as an argument (on, off, a module name such as AFC1) is given as it is.
                if (Peek() == ',' || Peek() == ')' || AtEnd())
                {
                    return name;
                }
                throw new CpException("Undefined variable: " + name);
            }

            private static double Number(object value)
            {
                if (value is string) throw new CpException("Number expected: \"" + value + "\"");
                return Convert.ToDouble(value, CultureInfo.InvariantCulture);
            }

            private string ReadIdentifier()
            {
                SkipBlanks();
                var start = position;
                if (position < text.Length && (char.IsLetter(text[position]) || text[position] == '_'))
                {
                    while (position < text.Length && (char.IsLetterOrDigit(text[position]) || text[position] == '_'))
                    {
                        position++;
                    }
                    if (position < text.Length && text[position] == '$')
                    {
                        position++;
                    }
                    return text.Substring(start, position - start);
                }
                return null;
            }

            private void ExpectEnd()
            {
                if (!AtEnd()) throw new CpException("Syntax error: " + text.Trim());
            }

            private bool AtEnd()
            {
                SkipBlanks();
                return position >= text.Length;
            }

            private char Peek()
            {
                return position < text.Length ? text[position] : '\0';
            }

            private void SkipBlanks()
            {
                while (position < text.Length && char.IsWhiteSpace(text[position])) position++;
            }
        }
    }
}
