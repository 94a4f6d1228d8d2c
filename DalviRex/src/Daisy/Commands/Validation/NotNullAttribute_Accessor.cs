namespace Daisy.Commands.Validation
{
    using System.ComponentModel.Design.Serialization;
    using System;
    using System.Runtime;
    
    
    /// <summary>
    /// Accesses private members in class NotNullAttribute
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Daisy.Commands.Validation.NotNullAttribute")]
    public class NotNullAttribute_Accessor : ValidationAttribute_Accessor
    {
        
        /// <summary>
        /// An instance of the PrivateType that, when invoked with a method name, will apply reflection to call private static methods in the accessed class.
        /// </summary>
        protected new static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Daisy.Commands.Validation.NotNullAttribute");
        
        /// <summary>
        /// Initializes static members of the NotNullAttribute_Accessor class
        /// </summary>
        static NotNullAttribute_Accessor()
        {
        }

        /// <summary>
        /// Initializes a new instance of the NotNullAttribute_Accessor class that can use a static
        /// private object obtained through private accessors.
        /// </summary>
        /// <param name="privateObject">
        /// A static accessor class returned from a private accessor method.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "privateObject")]
        public NotNullAttribute_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Gets the PrivateType object for type NotNullAttribute that can be used to invoke static members private
        /// </summary>
        public new static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches private accessors for class NotNullAttribute.
        /// </summary>
        /// <param name="target">
        /// An object of type NotNullAttribute that is the target to access.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "target")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParametersFxCop010", MessageId = "target")]
        public new static NotNullAttribute_Accessor AttachShadow(object target)
        {
            return new NotNullAttribute_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Run the not null validation.
        /// </summary>
        /// <param name="o">
        /// The object to validate.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether or not it is not null.
        /// </returns>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Validate@1")]
        public override bool Validate(object o)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(object);
            paramValues[0] = ((o != null) ? ((o is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(o)).Target : o) : null);
            return ((bool)(m_privateObject.Invoke("Validate", paramTypes, paramValues)));
        }
    }
}
