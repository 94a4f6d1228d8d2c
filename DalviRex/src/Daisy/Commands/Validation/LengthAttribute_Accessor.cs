namespace Daisy.Commands.Validation
{
    using System.ComponentModel.Design.Serialization;
    using System;
    using System.Runtime;
    
    
    /// <summary>
    /// Accesses private members in class LengthAttribute
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Daisy.Commands.Validation.LengthAttribute")]
    public class LengthAttribute_Accessor : ValidationAttribute_Accessor
    {
        
        /// <summary>
        /// An instance of the PrivateType that, when invoked with a method name, will apply reflection to call private static methods in the accessed class.
        /// </summary>
        protected new static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Daisy.Commands.Validation.LengthAttribute");
        
        /// <summary>
        /// Initializes static members of the LengthAttribute_Accessor class
        /// </summary>
        static LengthAttribute_Accessor()
        {
        }

        /// <summary>
        /// Initializes a new instance of the LengthAttribute_Accessor class that can use a static
        /// private object obtained through private accessors.
        /// </summary>
        /// <param name="privateObject">
        /// A static accessor class returned from a private accessor method.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "privateObject")]
        public LengthAttribute_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Gets the PrivateType object for type LengthAttribute that can be used to invoke static members private
        /// </summary>
        public new static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches private accessors for class LengthAttribute.
        /// </summary>
        /// <param name="target">
        /// An object of type LengthAttribute that is the target to access.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "target")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParametersFxCop010", MessageId = "target")]
        public new static LengthAttribute_Accessor AttachShadow(object target)
        {
            return new LengthAttribute_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Validates the length.
        /// </summary>
        /// <param name="o">
        /// The object to validate.
        /// </param>
        /// <returns>
        /// Returns a value indicating whether or not the length is validated.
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
        
        /// <summary>
        /// Gets or sets the Length property in LengthAttribute.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Length")]
        public int Length
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("get_Length@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_Length", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("set_Length@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_Length", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Gets or sets the MinLength property in LengthAttribute.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("MinLength")]
        public int MinLength
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("get_MinLength@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];
                return ((int)(m_privateObject.Invoke("get_MinLength", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("set_MinLength@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                paramTypes[0] = typeof(int);
                paramValues[0] = value;
                m_privateObject.Invoke("set_MinLength", paramTypes, paramValues);
            }
        }
    }
}
