namespace PluginBase.commonevents
{
    /// <summary>
    /// Passed to handlers that should display the given module; holds only its configuration.
    /// </summary>
    public class ShowModuleRequestArgs
    {
        private AssemblyConfiguration _module;

        /// <summary>
        /// Creates new instance of <see cref="ShowModuleRequestArgs"/> to hold requested module configuration.
        /// </summary>
        /// <param name="_module">Module to show.</param>
        public ShowModuleRequestArgs(AssemblyConfiguration _module)
        {
            // The parameter shadows the field, so this qualification is needed or the field stays
            // null.
            this._module = _module;
        }

        /// <summary>
        /// Requested module configuration.
        /// </summary>
        public AssemblyConfiguration Module
        {
            get { return _module; }
        }
    }
}
