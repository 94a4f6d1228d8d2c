/*
 * Reflection wrapper over DalviRex.Commands.CommandWarning. It sits between the CommandResult
 * wrapper it extends and the CommandWarningAcknowledge wrapper that extends it, and adds nothing
 * beyond locating the target type and attaching to an instance.
 */
namespace DalviRex.Commands {
    using System;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using DalviRex.Commands;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute(@"DalviRex.Commands.CommandWarning")]
    public class CommandWarning_Accessor : CommandResult_Accessor {
        
        protected static PrivateType m_privateType;
        
        static CommandWarning_Accessor() {
            m_privateType = new PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Commands.CommandWarning");
        }
        
        public CommandWarning_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// The new wrapper's PrivateObject is bound to CommandWarning, not to a base or derived
        /// type.
        /// </summary>
        public static CommandWarning_Accessor AttachShadow(object target) {
            return new CommandWarning_Accessor(new PrivateObject(target, m_privateType));
        }
    }
}
