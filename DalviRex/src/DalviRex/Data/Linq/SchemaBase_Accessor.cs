namespace DalviRex.Data.Linq
{
    using System.ComponentModel.Design.Serialization;
    using System;
    using System.Runtime;
    using System.Data.Linq;
    
    
    /// <summary>
    /// Accesses private members in class SchemaBase
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("DalviRex.Data.Linq.SchemaBase")]
    public class SchemaBase_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        /// <summary>
        /// An instance of the PrivateType that, when invoked with a method name, will apply reflection to call private static methods in the accessed class.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Data.Linq.SchemaBase");
        
        /// <summary>
        /// Initializes static members of the SchemaBase_Accessor class
        /// </summary>
        static SchemaBase_Accessor()
        {
        }

        /// <summary>
        /// Initializes a new instance of the SchemaBase_Accessor class that can use a static
        /// private object obtained through private accessors.
        /// </summary>
        /// <param name="privateObject">
        /// A static accessor class returned from a private accessor method.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "privateObject")]
        public SchemaBase_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Gets the PrivateType object for type SchemaBase that can be used to invoke static members private
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches private accessors for class SchemaBase.
        /// </summary>
        /// <param name="target">
        /// An object of type SchemaBase that is the target to access.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "target")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParametersFxCop010", MessageId = "target")]
        public static SchemaBase_Accessor AttachShadow(object target)
        {
            return new SchemaBase_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Gets or sets the Context property in SchemaBase.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Context")]
        public DataContext Context
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("get_Context@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((global::System.Data.Linq.DataContext)(m_privateObject.Invoke("get_Context", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("set_Context@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(global::System.Data.Linq.DataContext);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Context", paramTypes, paramValues);
            }
        }
    }
}
