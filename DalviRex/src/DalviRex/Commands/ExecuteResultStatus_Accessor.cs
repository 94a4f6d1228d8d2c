namespace DalviRex.Commands
{
    using System.ComponentModel.Design.Serialization;
    using System;
    using System.Runtime;
    
    
    /// <summary>
    /// Accesses private members in class ExecuteResultStatus
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("DalviRex.Commands.ExecuteResultStatus")]
    public class ExecuteResultStatus_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        /// <summary>
        /// An instance of the PrivateType that, when invoked with a method name, will apply reflection to call private static methods in the accessed class.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Commands.ExecuteResultStatus");
        
        /// <summary>
        /// Initializes static members of the ExecuteResultStatus_Accessor class
        /// </summary>
        static ExecuteResultStatus_Accessor()
        {
        }

        /// <summary>
        /// Initializes a new instance of the ExecuteResultStatus_Accessor class that can use a static
        /// private object obtained through private accessors.
        /// </summary>
        /// <param name="privateObject">
        /// A static accessor class returned from a private accessor method.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "privateObject")]
        public ExecuteResultStatus_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the ExecuteResultStatus_Accessor class that can use an instance
        /// private object for initialization.
        /// </summary>
        public ExecuteResultStatus_Accessor() : 
                base(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(m_privateType.ReferencedType))
        {
        }
        
        /// <summary>
        /// Gets the PrivateType object for type ExecuteResultStatus that can be used to invoke static members private
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches private accessors for class ExecuteResultStatus.
        /// </summary>
        /// <param name="target">
        /// An object of type ExecuteResultStatus that is the target to access.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "target")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParametersFxCop010", MessageId = "target")]
        public static ExecuteResultStatus_Accessor AttachShadow(object target)
        {
            return new ExecuteResultStatus_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Gets or sets the value__ field.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("value__")]
        public int value__
        {
            get
            {
                return ((int)(m_privateObject.GetField("value__")));
            }
            set
            {
                m_privateObject.SetField("value__", value);
            }
        }
        
        /// <summary>
        /// Gets the Failure field.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Failure")]
        public static ExecuteResultStatus Failure
        {
            get
            {
                return ((global::DalviRex.Commands.ExecuteResultStatus)(m_privateType.GetStaticField("Failure")));
            }
        }
        
        /// <summary>
        /// Gets the Success field.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Success")]
        public static ExecuteResultStatus Success
        {
            get
            {
                return ((global::DalviRex.Commands.ExecuteResultStatus)(m_privateType.GetStaticField("Success")));
            }
        }
        
        /// <summary>
        /// Gets the Warnings field.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("Warnings")]
        public static ExecuteResultStatus Warnings
        {
            get
            {
                return ((global::DalviRex.Commands.ExecuteResultStatus)(m_privateType.GetStaticField("Warnings")));
            }
        }
        
        /// <summary>
        /// Gets the WartingAcknowledge field.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("WartingAcknowledge")]
        public static ExecuteResultStatus WartingAcknowledge
        {
            get
            {
                return ((global::DalviRex.Commands.ExecuteResultStatus)(m_privateType.GetStaticField("WartingAcknowledge")));
            }
        }
    }
}
