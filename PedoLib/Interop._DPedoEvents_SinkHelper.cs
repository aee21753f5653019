/*
 * Implements the _DPedoEvents interface as a hidden sealed class holding one integer field.
 */
namespace PedoLib
{
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.InteropServices;
    using System.Security.Permissions;
    
    
    [TypeLibType(16), ClassInterface(ClassInterfaceType.None)]
    public sealed class _DPedoEvents_SinkHelper : _DPedoEvents
    {
        /// <summary>
        /// Starts at zero and is public, so other classes can set and read it.
        /// </summary>
        public int m_dwCookie;
        internal _DPedoEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
