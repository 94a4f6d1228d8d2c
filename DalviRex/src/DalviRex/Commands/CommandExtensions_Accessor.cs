/*
 * Resolves the CommandExtensions class in DalviRex.Common by name and lets tests wrap an object in
 * a PrivateObject bound to that type through AttachShadow. No members are forwarded here; the
 * resolved type is exposed only through ShadowedType.
 */
#pragma warning disable 1591

namespace DalviRex.Commands
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DalviRex.Commands.CommandExtensions")]
    public class CommandExtensions_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Set once by the static constructor and read by both ShadowedType and AttachShadow.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static CommandExtensions_Accessor()
        {
            // The name must match the declaring class of the extension methods in DalviRex.Common.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Commands.CommandExtensions");
        }
        
        public CommandExtensions_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Builds a PrivateObject around the given target using the resolved CommandExtensions
        /// type.
        /// </summary>
        public static DalviRex.Commands.CommandExtensions_Accessor AttachShadow(object target)
        {
            return new DalviRex.Commands.CommandExtensions_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
    }
}

#pragma warning restore 1591
