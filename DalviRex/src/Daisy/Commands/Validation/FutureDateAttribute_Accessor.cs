/*
 * Exposes FutureDateAttribute from DalviRex.Common to tests through reflection. The type is
 * resolved once by name; AttachShadow wraps an instance, and Validate forwards to the target's
 * Validate(object). Any accessor argument is swapped for the object it shadows before the call.
 */
#pragma warning disable 1591

namespace Daisy.Commands.Validation
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Daisy.Commands.Validation.FutureDateAttribute")]
    public class FutureDateAttribute_Accessor : Daisy.Commands.Validation.ValidationAttribute_Accessor
    {
        /// <summary>
        /// Shadows the base accessor's static field. The wrapper then targets FutureDateAttribute
        /// itself, and instance calls are not resolved against the validation base type.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;

        static FutureDateAttribute_Accessor()
        {
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Daisy.Commands.Validation.FutureDateAttribute");
        }

        public FutureDateAttribute_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) :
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
        /// Wraps an existing FutureDateAttribute instance. The wrapper reads and changes that same
        /// object; nothing is copied here.
        /// </summary>
        public static Daisy.Commands.Validation.FutureDateAttribute_Accessor AttachShadow(object target)
        {
            return new Daisy.Commands.Validation.FutureDateAttribute_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Validate@1")]
        public override bool Validate(object o)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            // The object parameter type fixes which overload is found, so a null argument still
            // resolves to Validate(object).
            paramTypes[0] = typeof(object);
            object argument = o;
            // When given another accessor, the call passes its Target, since the reflected method
            // needs the underlying object. Null and plain values pass through as they are.
            if ((o != null))
            {
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (o as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((o is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    argument = shadow.Target;
                }
            }
            paramValues[0] = argument;

            // The boxed bool from the reflected call is unboxed as the result.
            return ((bool)(m_privateObject.Invoke("Validate", paramTypes, paramValues)));
        }
    }
}

#pragma warning restore 1591
