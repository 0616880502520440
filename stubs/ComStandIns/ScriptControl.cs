// Stand-in for the COM script control (MSScriptControl.ScriptControl, JScript): the code it is
// given runs in the Jint JavaScript engine.
using Jint;

namespace MSScriptControl
{
    public class ScriptControl
    {
        private readonly Engine _Engine = new Engine();

        /// <summary>Only "JScript" is run here.</summary>
        public string Language { get; set; }

        /// <summary>Adds the code to the script's global scope; a syntax error throws.</summary>
        public object AddCode(string code)
        {
            _Engine.Execute(code);
            return null;
        }

        /// <summary>Calls a function that AddCode defined and gives back its result.</summary>
        public object Run(string procedureName, ref object[] parameters)
        {
            return _Engine.Invoke(procedureName, parameters ?? new object[0]).ToObject();
        }
    }
}
