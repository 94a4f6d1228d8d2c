/*
 * Gives tests reflective access to ContainsAttribute in the DalviRex.Common assembly. A static
 * constructor resolves the target type by name once. AttachShadow then wraps a live instance in a
 * PrivateObject, and every member forwards by method name through that object. Validate swaps an
 * accessor argument for the object it wraps before the call. Min and Max read and write the
 * target's properties through its get_ and set_ methods.
 */
#pragma warning disable 1591

namespace Daisy.Commands.Validation
{
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Daisy.Commands.Validation.ContainsAttribute")]
    public class ContainsAttribute_Accessor : Daisy.Commands.Validation.ValidationAttribute_Accessor
    {
        /// <summary>
        /// Hides the base accessor's static field so that this class holds its own resolved type.
        /// AttachShadow builds its PrivateObject from this field, so instance calls resolve against
        /// ContainsAttribute rather than the base validation type.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ContainsAttribute_Accessor()
        {
            // Runs once, before the first use of this accessor. If the assembly or type name
            // cannot be resolved, the error shows up as a type-initialization failure at that
            // first use.
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "Daisy.Commands.Validation.ContainsAttribute");
        }
        
        public ContainsAttribute_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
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
        /// Takes an existing ContainsAttribute instance. Each call makes a new wrapper, but
        /// wrappers around the same target share its state, so a Min set through one is seen by the
        /// others.
        /// </summary>
        public static Daisy.Commands.Validation.ContainsAttribute_Accessor AttachShadow(object target)
        {
            return new Daisy.Commands.Validation.ContainsAttribute_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Validate@1")]
        public override bool Validate(object o)
        {
            // Declaring the single parameter type as object selects the Validate(object) overload
            // on the target, even when the argument is null and carries no runtime type.
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(object);
            object argument = o;
            // An accessor passed in is replaced by the object it wraps, because the reflected
            // method expects the real instance, not the test-side shadow. Any other value,
            // including null, is passed through unchanged.
            if ((o != null))
            {
                global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow shadow = (o as global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow);
                if ((o is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))
                {
                    argument = shadow.Target;
                }
            }
            paramValues[0] = argument;

            // Invoke returns the target's result boxed, so it is unboxed back to bool here.
            return ((bool)(m_privateObject.Invoke("Validate", paramTypes, paramValues)));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Min")]
        public int Min
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Min@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];

                // Calls the target's getter method with an empty argument list and unboxes the
                // returned int.
                return ((int)(m_privateObject.Invoke("get_Min", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Min@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // Declaring int as the parameter type lets the lookup find set_Min(int). The value
                // is boxed into the argument array.
                paramTypes[0] = typeof(int);
                paramValues[0] = value;

                m_privateObject.Invoke("set_Min", paramTypes, paramValues);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Max")]
        public int Max
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Max@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];

                // Mirrors Min: calls get_Max with no arguments and unboxes the returned int.
                return ((int)(m_privateObject.Invoke("get_Max", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Max@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // The int parameter type is needed for the lookup to find set_Max(int); without it
                // the setter would not resolve.
                paramTypes[0] = typeof(int);
                paramValues[0] = value;

                m_privateObject.Invoke("set_Max", paramTypes, paramValues);
            }
        }
    }
}

#pragma warning restore 1591
