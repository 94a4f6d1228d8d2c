/*
 * Lets tests reach DalviRex.Commands.CommandResults through reflection by wrapping an instance in
 * a PrivateObject bound to that type, which is looked up by name in the DalviRex.Common assembly.
 */
namespace DalviRex.Commands {
    using System;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using DalviRex.Commands;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute(@"DalviRex.Commands.CommandResults")]
    public class CommandResults_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static CommandResults_Accessor() {
            // The type is resolved from its assembly display name and full type name when this
            // class is first used, so a wrong name fails at that point rather than at compile
            // time.
            m_privateType = new PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Commands.CommandResults");
        }
        
        public CommandResults_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// Wraps any object using the cached PrivateType, so later by-name lookups resolve against
        /// CommandResults.
        /// </summary>
        public static CommandResults_Accessor AttachShadow(object target) {
            return new CommandResults_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
