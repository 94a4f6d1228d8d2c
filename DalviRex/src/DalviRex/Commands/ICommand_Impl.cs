/*
 * Wraps any object that implements the ICommand interface from DalviRex.Common and calls its
 * Execute by name through a PrivateObject. The interface type is resolved once in the static
 * constructor, and AttachShadow builds the wrapper used by Execute.
 */
#pragma warning disable 1591

namespace DalviRex.Commands
{
    
    public class ICommand_Impl : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, ICommand_Accessor
    {
        /// <summary>
        /// Holds the interface type resolved by name; AttachShadow uses it to build each wrapper.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ICommand_Impl()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Commands.ICommand");
        }
        
        public ICommand_Impl(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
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
        /// The target should implement ICommand so that Execute can be resolved on it.
        /// </summary>
        public static DalviRex.Commands.ICommand_Impl AttachShadow(object target)
        {
            return new DalviRex.Commands.ICommand_Impl(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Virtual. It invokes the parameterless Execute and casts the returned object to the
        /// non-generic ExecuteResult.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Execute@0")]
        public virtual DalviRex.Commands.ExecuteResult Execute()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];

            return ((DalviRex.Commands.ExecuteResult)(m_privateObject.Invoke("Execute", paramTypes, paramValues)));
        }
    }
}

#pragma warning restore 1591
