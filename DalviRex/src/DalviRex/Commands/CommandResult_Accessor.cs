/*
 * Resolves CommandResult in DalviRex.Common once, and lets tests wrap a live instance through
 * AttachShadow. Message is read and written by calling the target's get_Message and set_Message
 * methods by name. CommandException_Accessor derives from this class, so its wrappers reach
 * Message through the same forwarding.
 */
#pragma warning disable 1591

namespace DalviRex.Commands
{
    /// <summary>
    /// Shadows CommandResult from the DalviRex.Common assembly so tests can reach its non-public
    /// members through reflection.
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DalviRex.Commands.CommandResult")]
    public class CommandResult_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Protected so that derived accessors such as CommandException_Accessor can hide it with
        /// their own resolved type.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static CommandResult_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Commands.CommandResult");
        }
        
        public CommandResult_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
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
        /// Wraps a CommandResult instance. Reads and writes through the wrapper act on that
        /// instance directly.
        /// </summary>
        public static DalviRex.Commands.CommandResult_Accessor AttachShadow(object target)
        {
            return new DalviRex.Commands.CommandResult_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Message")]
        public string Message
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Message@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];

                // Invokes the target's getter with no arguments and casts the result to string; a
                // null message stays null.
                return ((string)(m_privateObject.Invoke("get_Message", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Message@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // The string parameter type lets set_Message(string) be found even when the value
                // is null.
                paramTypes[0] = typeof(string);
                paramValues[0] = value;

                m_privateObject.Invoke("set_Message", paramTypes, paramValues);
            }
        }
    }
}

#pragma warning restore 1591
