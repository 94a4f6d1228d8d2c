namespace DalviRex.Linq
{
    using System.ComponentModel.Design.Serialization;
    using System;
    using System.Runtime;
    using System.Linq.Expressions;
    
    
    /// <summary>
    /// Accesses private members in class Extensions
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("DalviRex.Linq.Extensions")]
    public class Extensions_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        /// <summary>
        /// An instance of the PrivateType that, when invoked with a method name, will apply reflection to call private static methods in the accessed class.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Linq.Extensions");
        
        /// <summary>
        /// Initializes static members of the Extensions_Accessor class
        /// </summary>
        static Extensions_Accessor()
        {
        }

        /// <summary>
        /// Initializes a new instance of the Extensions_Accessor class that can use a static
        /// private object obtained through private accessors.
        /// </summary>
        /// <param name="privateObject">
        /// A static accessor class returned from a private accessor method.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "privateObject")]
        public Extensions_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Gets the PrivateType object for type Extensions that can be used to invoke static members private
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches private accessors for class Extensions.
        /// </summary>
        /// <param name="target">
        /// An object of type Extensions that is the target to access.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "target")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParametersFxCop010", MessageId = "target")]
        public static Extensions_Accessor AttachShadow(object target)
        {
            return new Extensions_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// As at.
        /// </summary>
        /// <param name="dateTime">
        /// The date time.
        /// </param>
        /// <returns>
        /// Returns an expression.
        /// </returns>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("AsAt@1")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Linq.Expressions.Expression<Func<TEntity, bool>> AsAt<TEntity>(global::System.DateTime dateTime)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.DateTime);
            paramValues[0] = dateTime;
            global::System.Type[] typeArguments = new global::System.Type[1];
            typeArguments[0] = typeof(TEntity);
            object result = m_privateType.InvokeStatic("AsAt", paramTypes, paramValues, typeArguments);
            Type targetType = typeof(global::System.Linq.Expressions.Expression<Func<TEntity, bool>>);
            if (targetType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))
            {
                result = targetType.GetMethod("AttachShadow").Invoke(null, new object[] {result});
            }
            return ((global::System.Linq.Expressions.Expression<Func<TEntity, bool>>)(result));
        }
    }
}
