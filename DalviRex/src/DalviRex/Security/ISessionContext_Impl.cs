namespace DalviRex.Security
{
    using System.ComponentModel.Design.Serialization;
    using System;
    using System.Runtime;
    
    
    /// <summary>
    /// An implementation class for inheriting the shadow class ISessionContext_Accessor
    /// </summary>
    public class ISessionContext_Impl : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, ISessionContext_Accessor
    {
        
        /// <summary>
        /// An instance of the PrivateType that, when invoked with a method name, will apply reflection to call private static methods in the accessed class.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Security.ISessionContext");
        
        /// <summary>
        /// Initializes static members of the ISessionContext_Impl class
        /// </summary>
        static ISessionContext_Impl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ISessionContext_Impl class that can use a static
        /// private object obtained through private accessors.
        /// </summary>
        /// <param name="privateObject">
        /// A static accessor class returned from a private accessor method.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "privateObject")]
        public ISessionContext_Impl(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Gets the PrivateType object for type ISessionContext that can be used to invoke static members private
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches private accessors for class ISessionContext.
        /// </summary>
        /// <param name="target">
        /// An object of type ISessionContext that is the target to access.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "target")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParametersFxCop010", MessageId = "target")]
        public static ISessionContext_Impl AttachShadow(object target)
        {
            return new ISessionContext_Impl(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Gets the Session property in ISessionContext.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Session")]
        public virtual ISession Session
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("get_Session@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((ISession)(m_privateObject.Invoke("get_Session", paramTypes, paramValues)));
            }
        }
    }
}
