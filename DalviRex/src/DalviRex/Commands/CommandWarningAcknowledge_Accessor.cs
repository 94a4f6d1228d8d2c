/*
 * Reflection wrapper over DalviRex.Commands.CommandWarningAcknowledge that extends the
 * CommandWarning wrapper and adds only reading and writing of WarningSuppression. Each property
 * access becomes a by-name call of the target's get_ or set_ accessor on the wrapped
 * PrivateObject, so reads and writes run the target's own accessor code.
 */
namespace DalviRex.Commands {
    using System;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using DalviRex.Commands;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute(@"DalviRex.Commands.CommandWarningAcknowledge")]
    public class CommandWarningAcknowledge_Accessor : CommandWarning_Accessor {
        
        /// <summary>
        /// Declared again in this class so that the static members here resolve
        /// CommandWarningAcknowledge rather than the base wrapper's CommandWarning; each wrapper
        /// class in the chain keeps its own copy.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static CommandWarningAcknowledge_Accessor() {
            m_privateType = new PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Commands.CommandWarningAcknowledge");
        }
        
        public CommandWarningAcknowledge_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static CommandWarningAcknowledge_Accessor AttachShadow(object target) {
            return new CommandWarningAcknowledge_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute(@"WarningSuppression")]
        public WarningSuppression WarningSuppression {
            [ShadowingAttribute(@"get_WarningSuppression@0")]
            get {
                // An empty parameter type list selects the parameterless getter, and the boxed
                // result is cast back to WarningSuppression.
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((WarningSuppression)(m_privateObject.Invoke("get_WarningSuppression", argumentTypes, arguments)));
            }
            [ShadowingAttribute(@"set_WarningSuppression@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                // Naming the parameter type explicitly lets Invoke find the setter even though the
                // value travels inside an object array.
                argumentTypes[0] = typeof(WarningSuppression);
                arguments[0] = value;
                m_privateObject.Invoke("set_WarningSuppression", argumentTypes, arguments);
            }
        }
    }
}
