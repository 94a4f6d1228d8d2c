/*
 * Gives tests reflective access to CommandException in DalviRex.Common. It extends
 * CommandResult_Accessor, so Message is also available through the shared PrivateObject. It adds
 * InnerException, whose getter and setter call get_InnerException and set_InnerException on the
 * target by name.
 */
#pragma warning disable 1591

namespace DalviRex.Commands
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DalviRex.Commands.CommandException")]
    public class CommandException_Accessor : DalviRex.Commands.CommandResult_Accessor
    {
        /// <summary>
        /// Hides the static field of CommandResult_Accessor so that this class resolves and wraps
        /// CommandException rather than CommandResult.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static CommandException_Accessor()
        {
            // Resolved once, when this accessor is first used. A rename of the target type in
            // DalviRex.Common fails at that point.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Commands.CommandException");
        }

        public CommandException_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) :
                base(privateObject)
        {
        }

        public new static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        public static DalviRex.Commands.CommandException_Accessor AttachShadow(object target)
        {
            // Wraps an existing CommandException. The same PrivateObject also serves the inherited
            // Message property from CommandResult_Accessor.
            return new DalviRex.Commands.CommandException_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InnerException")]
        public new global::System.Exception InnerException
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_InnerException@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];

                // The reflected getter's result is cast to Exception. A null inner exception comes
                // back as null.
                return ((global::System.Exception)(m_privateObject.Invoke("get_InnerException", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_InnerException@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // Declaring Exception as the parameter type makes the lookup match
                // set_InnerException(Exception). A null value still resolves through this declared
                // type.
                paramTypes[0] = typeof(global::System.Exception);
                paramValues[0] = value;

                m_privateObject.Invoke("set_InnerException", paramTypes, paramValues);
            }
        }
    }
}

#pragma warning restore 1591
