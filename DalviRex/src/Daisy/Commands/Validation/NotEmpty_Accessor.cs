/*
 * Lets tests call NotEmpty from DalviRex.Common through reflection. The static constructor
 * resolves the type by name, and AttachShadow wraps a live instance. Validate passes its argument,
 * unwrapped if it is itself an accessor, to the target's Validate(object) and returns its bool
 * result.
 */
#pragma warning disable 1591

namespace Daisy.Commands.Validation
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Daisy.Commands.Validation.NotEmpty")]
    public class NotEmpty_Accessor : Daisy.Commands.Validation.ValidationAttribute_Accessor
    {
        /// <summary>
        /// Each accessor class keeps its own resolved type. Hiding the base field here makes
        /// AttachShadow bind wrappers to NotEmpty.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static NotEmpty_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Daisy.Commands.Validation.NotEmpty");
        }
        
        public NotEmpty_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        public new static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// The target must be a NotEmpty instance. The returned wrapper forwards calls to it.
        /// </summary>
        public static Daisy.Commands.Validation.NotEmpty_Accessor AttachShadow(object target)
        {
            return new Daisy.Commands.Validation.NotEmpty_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Validate@1")]
        public override bool Validate(object o)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            // Naming object as the parameter type lets the reflective lookup pick Validate(object)
            // even for a null argument.
            paramTypes[0] = typeof(object);
            object argument = o;
            // A shadow argument is unwrapped to its Target so that the target method receives the
            // real object. Null skips the check and is passed as null.
            if ((o != null))
            {
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (o as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((o is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    argument = shadow.Target;
                }
            }
            paramValues[0] = argument;

            // Unboxes the reflected method's boolean result.
            return ((bool)(m_privateObject.Invoke("Validate", paramTypes, paramValues)));
        }
    }
}

#pragma warning restore 1591
