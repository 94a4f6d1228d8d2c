namespace DalviRex.Data
{
    using System.ComponentModel.Design.Serialization;
    using System;
    using System.Runtime;
    using System.Reflection.Emit;
    
    
    /// <summary>
    /// An implementation class for inheriting the shadow class IStoreFactory_Accessor
    /// </summary>
    public class IStoreFactory_Impl : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IStoreFactory_Accessor
    {
        
        /// <summary>
        /// An instance of the PrivateType that, when invoked with a method name, will apply reflection to call private static methods in the accessed class.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Data.IStoreFactory");
        
        /// <summary>
        /// Initializes static members of the IStoreFactory_Impl class
        /// </summary>
        static IStoreFactory_Impl()
        {
        }

        /// <summary>
        /// Initializes a new instance of the IStoreFactory_Impl class that can use a static
        /// private object obtained through private accessors.
        /// </summary>
        /// <param name="privateObject">
        /// A static accessor class returned from a private accessor method.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "privateObject")]
        public IStoreFactory_Impl(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Gets the PrivateType object for type IStoreFactory that can be used to invoke static members private
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches private accessors for class IStoreFactory.
        /// </summary>
        /// <param name="target">
        /// An object of type IStoreFactory that is the target to access.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "target")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParametersFxCop010", MessageId = "target")]
        public static IStoreFactory_Impl AttachShadow(object target)
        {
            return new IStoreFactory_Impl(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
    }
}
