/*
 * Gives tests reflective access to WarningSuppression in DalviRex.Common. The type is resolved by
 * name once, and AttachShadow wraps an instance. WarningToken is read and written by calling the
 * target's get_WarningToken and set_WarningToken methods.
 */
#pragma warning disable 1591

namespace DalviRex.Commands
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DalviRex.Commands.WarningSuppression")]
    public class WarningSuppression_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Resolved once by the static constructor and shared by ShadowedType and every wrapper
        /// that AttachShadow creates.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static WarningSuppression_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Commands.WarningSuppression");
        }
        
        public WarningSuppression_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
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
        /// Wraps an existing WarningSuppression. Setting WarningToken through the wrapper changes
        /// that same instance.
        /// </summary>
        public static DalviRex.Commands.WarningSuppression_Accessor AttachShadow(object target)
        {
            return new DalviRex.Commands.WarningSuppression_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WarningToken")]
        public global::System.Guid WarningToken
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_WarningToken@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];

                // The getter's Guid comes back boxed and is unboxed here. A Guid is a value type,
                // so the caller gets its own copy.
                return ((global::System.Guid)(m_privateObject.Invoke("get_WarningToken", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_WarningToken@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // Declaring Guid as the parameter type makes the lookup match
                // set_WarningToken(Guid); the value is boxed into the argument array.
                paramTypes[0] = typeof(global::System.Guid);
                paramValues[0] = value;

                m_privateObject.Invoke("set_WarningToken", paramTypes, paramValues);
            }
        }
    }
}

#pragma warning restore 1591
