/*
 * Exposes EncodedStringWriter from DalviRex.Common to tests. AttachShadow wraps an instance in a
 * PrivateObject bound to the type, which is resolved once. Encoding is read through the target's
 * get_Encoding method, while _encoding reads the private field directly, so a test can compare the
 * two.
 */
#pragma warning disable 1591

namespace DalviRex.IO
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DalviRex.IO.EncodedStringWriter")]
    public class EncodedStringWriter_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        /// <summary>
        /// Set once in the static constructor and shared by every wrapper that AttachShadow
        /// creates.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static EncodedStringWriter_Accessor()
        {
            // The type is found by name in DalviRex.Common; a rename fails at the first use of
            // this accessor.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.IO.EncodedStringWriter");
        }
        
        public EncodedStringWriter_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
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
        /// Wraps a live EncodedStringWriter; both reads below act on that instance.
        /// </summary>
        public static DalviRex.IO.EncodedStringWriter_Accessor AttachShadow(object target)
        {
            return new DalviRex.IO.EncodedStringWriter_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Encoding")]
        public new global::System.Text.Encoding Encoding
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Encoding@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];

                // Goes through the target's get_Encoding method, so it returns whatever that
                // getter computes rather than the raw field.
                return ((global::System.Text.Encoding)(m_privateObject.Invoke("get_Encoding", paramTypes, paramValues)));
            }
        }
        
        /// <summary>
        /// Read-only here: the private field's current value is fetched with GetField, and no
        /// setter is offered.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_encoding")]
        public global::System.Text.Encoding _encoding
        {
            get
            {
                return ((global::System.Text.Encoding)(m_privateObject.GetField("_encoding")));
            }
        }
    }
}

#pragma warning restore 1591
