/*
 * Lets tests read ValidFrom and ValidTo from any object implementing the IValidFromTo interface of
 * DalviRex.Common. The interface type is resolved once by name, and AttachShadow wraps the object.
 * Both properties are read-only here and call the target's getter methods by name.
 */
#pragma warning disable 1591

namespace DalviRex.Data
{
    
    public class IValidFromTo_Impl : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, IValidFromTo_Accessor
    {
        /// <summary>
        /// Holds the interface type; each wrapper made by AttachShadow is bound to it.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static IValidFromTo_Impl()
        {
            // This resolves the interface by name, so moving it out of DalviRex.Data breaks the
            // lookup.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Data.IValidFromTo");
        }
        
        public IValidFromTo_Impl(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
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
        /// The target should implement IValidFromTo so that both getters resolve on it.
        /// </summary>
        public static DalviRex.Data.IValidFromTo_Impl AttachShadow(object target)
        {
            return new DalviRex.Data.IValidFromTo_Impl(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValidFrom")]
        public virtual System.DateTime ValidFrom
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ValidFrom@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];

                // Calls get_ValidFrom with no arguments and unboxes the DateTime it returns.
                return ((System.DateTime)(m_privateObject.Invoke("get_ValidFrom", paramTypes, paramValues)));
            }
        }
        
        /// <summary>
        /// No setter is forwarded, so tests can only read the range through this accessor.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ValidTo")]
        public virtual System.Nullable<System.DateTime> ValidTo
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_ValidTo@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];

                // The cast to a nullable DateTime lets an open-ended range, with no ValidTo value,
                // come back as null instead of failing.
                return ((System.Nullable<System.DateTime>)(m_privateObject.Invoke("get_ValidTo", paramTypes, paramValues)));
            }
        }
    }
}

#pragma warning restore 1591
