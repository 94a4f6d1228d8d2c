namespace DalviRex.Security
{
    using System.ComponentModel.Design.Serialization;
    using System;
    using System.Runtime;
    
    
    /// <summary>
    /// An implementation class for inheriting the shadow class ISession_Accessor
    /// </summary>
    public class ISession_Impl : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, ISession_Accessor
    {
        
        /// <summary>
        /// An instance of the PrivateType that, when invoked with a method name, will apply reflection to call private static methods in the accessed class.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Security.ISession");
        
        /// <summary>
        /// Initializes static members of the ISession_Impl class
        /// </summary>
        static ISession_Impl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ISession_Impl class that can use a static
        /// private object obtained through private accessors.
        /// </summary>
        /// <param name="privateObject">
        /// A static accessor class returned from a private accessor method.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "privateObject")]
        public ISession_Impl(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Gets the PrivateType object for type ISession that can be used to invoke static members private
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches private accessors for class ISession.
        /// </summary>
        /// <param name="target">
        /// An object of type ISession that is the target to access.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "target")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParametersFxCop010", MessageId = "target")]
        public static ISession_Impl AttachShadow(object target)
        {
            return new ISession_Impl(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Gets the Principal property in ISession.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Principal")]
        public virtual global::System.Security.Principal.IPrincipal Principal
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("get_Principal@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((global::System.Security.Principal.IPrincipal)(m_privateObject.Invoke("get_Principal", paramTypes, paramValues)));
            }
        }
    }
}
