/*
 * Lets tests reach into DalviRex.Helpers.PasswordGenerator through reflection. It exposes the
 * generator's int, string and bool settings, its private fields, its static defaults and
 * character-set strings, and the methods that pick random numbers and characters and build a
 * password. A nested shadow mirrors the generator's nested PasswordSet type, whose value__ field
 * marks it as an enum, and exposes each named set as a static read. Instance members forward to
 * the wrapped PrivateObject and static ones to the PrivateType. Properties run the target's
 * accessors, whereas the underscore-named members read or write fields directly.
 */
namespace DalviRex.Helpers {
    using System;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using System.Security.Cryptography;
    using DalviRex.Helpers;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute(@"DalviRex.Helpers.PasswordGenerator")]
    public class PasswordGenerator_Accessor : BaseShadow {
        
        /// <summary>
        /// Belongs to this outer class and is what its static members use; PasswordSet declares its
        /// own, which hides this one inside the nested class.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static PasswordGenerator_Accessor() {
            m_privateType = new PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Helpers.PasswordGenerator");
        }
        
        public PasswordGenerator_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// The outer wrapper has no constructor that builds a generator, so its instance members
        /// need a shadow attached this way to an existing generator.
        /// </summary>
        public static PasswordGenerator_Accessor AttachShadow(object target) {
            return new PasswordGenerator_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// The target type name uses +, which is how the runtime names a nested type inside
        /// PasswordGenerator.
        /// </summary>
        [ShadowingAttribute(@"DalviRex.Helpers.PasswordGenerator+PasswordSet")]
        public class PasswordSet : BaseShadow {
            
            protected static PrivateType m_privateType;
            
            static PasswordSet() {
                m_privateType = new PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Helpers.PasswordGenerator+PasswordSet");
            }
            
            public PasswordSet(PrivateObject privateObject) : 
                    base(privateObject) {
            }
            
            /// <summary>
            /// Builds a fresh default instance of the target PasswordSet through PrivateObject with
            /// no constructor arguments; for an enum, that is the value whose underlying number is
            /// zero.
            /// </summary>
            public PasswordSet() : 
                    base(new PrivateObject(m_privateType.ReferencedType, ((object[])(null)))) {
            }
            
            public static PrivateType ShadowedType {
                get {
                    return m_privateType;
                }
            }
            
            public static PasswordSet AttachShadow(object target) {
                return new PasswordSet(new PrivateObject(target, m_privateType));
            }
            
            /// <summary>
            /// value__ is the instance field in which the runtime stores an enum's underlying
            /// number, so this reads and writes the wrapped value as an int. The value sits in a
            /// box held by the PrivateObject, so a write changes that box, not any enum variable
            /// the caller boxed from.
            /// </summary>
            [ShadowingAttribute(@"value__")]
            public int value__ {
                get {
                    return ((int)(m_privateObject.GetField("value__")));
                }
                set {
                    m_privateObject.SetField("value__", value);
                }
            }
            
            /// <summary>
            /// Each static property reads a named static field on the target type and returns the
            /// real PasswordGenerator.PasswordSet value, not this shadow. To see its number, pass
            /// the value to AttachShadow and read value__.
            /// </summary>
            [ShadowingAttribute(@"LowerCharacters")]
            public static PasswordGenerator.PasswordSet LowerCharacters {
                get {
                    return ((PasswordGenerator.PasswordSet)(m_privateType.GetStaticField("LowerCharacters")));
                }
            }
            
            /// <summary>
            /// The string in the lookup must match the target's field name exactly, because it is
            /// resolved by name at run time.
            /// </summary>
            [ShadowingAttribute(@"UpperCharacter")]
            public static PasswordGenerator.PasswordSet UpperCharacter {
                get {
                    return ((PasswordGenerator.PasswordSet)(m_privateType.GetStaticField("UpperCharacter")));
                }
            }
            
            [ShadowingAttribute(@"Numbers")]
            public static PasswordGenerator.PasswordSet Numbers {
                get {
                    return ((PasswordGenerator.PasswordSet)(m_privateType.GetStaticField("Numbers")));
                }
            }
            
            [ShadowingAttribute(@"Punctuation")]
            public static PasswordGenerator.PasswordSet Punctuation {
                get {
                    return ((PasswordGenerator.PasswordSet)(m_privateType.GetStaticField("Punctuation")));
                }
            }
            
            [ShadowingAttribute(@"All")]
            public static PasswordGenerator.PasswordSet All {
                get {
                    return ((PasswordGenerator.PasswordSet)(m_privateType.GetStaticField("All")));
                }
            }
            
            [ShadowingAttribute(@"LettersNumbers")]
            public static PasswordGenerator.PasswordSet LettersNumbers {
                get {
                    return ((PasswordGenerator.PasswordSet)(m_privateType.GetStaticField("LettersNumbers")));
                }
            }
            
            [ShadowingAttribute(@"UpperLettersNumbers")]
            public static PasswordGenerator.PasswordSet UpperLettersNumbers {
                get {
                    return ((PasswordGenerator.PasswordSet)(m_privateType.GetStaticField("UpperLettersNumbers")));
                }
            }
            
            [ShadowingAttribute(@"LowerLettersNumbers")]
            public static PasswordGenerator.PasswordSet LowerLettersNumbers {
                get {
                    return ((PasswordGenerator.PasswordSet)(m_privateType.GetStaticField("LowerLettersNumbers")));
                }
            }
        }
        
        /// <summary>
        /// GetPasswordString is static on the target, so it goes through PrivateType. The set is
        /// passed as a real PasswordSet value, boxed and typed so that the one-parameter member
        /// matches.
        /// </summary>
        [ShadowingAttribute(@"GetPasswordString@1")]
        public static char[] GetPasswordString(PasswordGenerator.PasswordSet set) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(PasswordGenerator.PasswordSet);
            arguments[0] = set;
            return ((char[])(m_privateType.InvokeStatic("GetPasswordString", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute(@"GetCryptographicRandomNumber@2")]
        public int GetCryptographicRandomNumber(int lBound, int uBound) {
            // The two int types are listed in parameter order, lBound then uBound. Swapping the
            // arguments passes them in each other's roles, and the wrapper raises no error.
            Type[] argumentTypes = new Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(int);
            argumentTypes[1] = typeof(int);
            arguments[0] = lBound;
            arguments[1] = uBound;
            return ((int)(m_privateObject.Invoke("GetCryptographicRandomNumber", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute(@"GetRandomCharacter@0")]
        public char GetRandomCharacter() {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return ((char)(m_privateObject.Invoke("GetRandomCharacter", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute(@"Generate@0")]
        public string Generate() {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            return ((string)(m_privateObject.Invoke("Generate", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute(@"Minimum")]
        public int Minimum {
            // Reading goes through the target's getter, while _minSize below reads the field
            // directly and skips that getter.
            [ShadowingAttribute(@"get_Minimum@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((int)(m_privateObject.Invoke("get_Minimum", argumentTypes, arguments)));
            }
            [ShadowingAttribute(@"set_Minimum@1")]
            set {
                // Writing runs set_Minimum, so any checks or adjustments the target makes there
                // take effect; a direct write through _minSize does not run them.
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(int);
                arguments[0] = value;
                m_privateObject.Invoke("set_Minimum", argumentTypes, arguments);
            }
        }
        
        /// <summary>
        /// Maximum is paired with _maxSize in the same way: accessor calls here, direct field
        /// access there.
        /// </summary>
        [ShadowingAttribute(@"Maximum")]
        public int Maximum {
            [ShadowingAttribute(@"get_Maximum@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((int)(m_privateObject.Invoke("get_Maximum", argumentTypes, arguments)));
            }
            [ShadowingAttribute(@"set_Maximum@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(int);
                arguments[0] = value;
                m_privateObject.Invoke("set_Maximum", argumentTypes, arguments);
            }
        }
        
        [ShadowingAttribute(@"Exclusions")]
        public string Exclusions {
            [ShadowingAttribute(@"get_Exclusions@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((string)(m_privateObject.Invoke("get_Exclusions", argumentTypes, arguments)));
            }
            [ShadowingAttribute(@"set_Exclusions@1")]
            set {
                // The value is passed with type string, so a null value still finds
                // set_Exclusions.
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(string);
                arguments[0] = value;
                m_privateObject.Invoke("set_Exclusions", argumentTypes, arguments);
            }
        }
        
        /// <summary>
        /// The three bool settings follow one shape: the getter unboxes a bool, and the setter
        /// boxes the value with typeof(bool) to select the one-bool accessor.
        /// </summary>
        [ShadowingAttribute(@"ExcludeSymbols")]
        public bool ExcludeSymbols {
            [ShadowingAttribute(@"get_ExcludeSymbols@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((bool)(m_privateObject.Invoke("get_ExcludeSymbols", argumentTypes, arguments)));
            }
            [ShadowingAttribute(@"set_ExcludeSymbols@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(bool);
                arguments[0] = value;
                m_privateObject.Invoke("set_ExcludeSymbols", argumentTypes, arguments);
            }
        }
        
        [ShadowingAttribute(@"RepeatCharacters")]
        public bool RepeatCharacters {
            [ShadowingAttribute(@"get_RepeatCharacters@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((bool)(m_privateObject.Invoke("get_RepeatCharacters", argumentTypes, arguments)));
            }
            [ShadowingAttribute(@"set_RepeatCharacters@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(bool);
                arguments[0] = value;
                m_privateObject.Invoke("set_RepeatCharacters", argumentTypes, arguments);
            }
        }
        
        [ShadowingAttribute(@"ConsecutiveCharacters")]
        public bool ConsecutiveCharacters {
            [ShadowingAttribute(@"get_ConsecutiveCharacters@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((bool)(m_privateObject.Invoke("get_ConsecutiveCharacters", argumentTypes, arguments)));
            }
            [ShadowingAttribute(@"set_ConsecutiveCharacters@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(bool);
                arguments[0] = value;
                m_privateObject.Invoke("set_ConsecutiveCharacters", argumentTypes, arguments);
            }
        }
        
        /// <summary>
        /// Only a getter is offered, so tests can inspect the generator's random source through
        /// this shadow but cannot replace it.
        /// </summary>
        [ShadowingAttribute(@"rng")]
        public RNGCryptoServiceProvider rng {
            get {
                return ((System.Security.Cryptography.RNGCryptoServiceProvider)(m_privateObject.GetField("rng")));
            }
        }
        
        /// <summary>
        /// GetField and SetField touch the field itself, so tests can set a size without running
        /// set_Minimum or any rule in it.
        /// </summary>
        [ShadowingAttribute(@"_minSize")]
        public int _minSize {
            get {
                return ((int)(m_privateObject.GetField("_minSize")));
            }
            set {
                m_privateObject.SetField("_minSize", value);
            }
        }
        
        [ShadowingAttribute(@"_maxSize")]
        public int _maxSize {
            get {
                return ((int)(m_privateObject.GetField("_maxSize")));
            }
            set {
                m_privateObject.SetField("_maxSize", value);
            }
        }
        
        /// <summary>
        /// Only a getter is offered, but it returns the array the field refers to, so changing its
        /// elements changes the generator's own array.
        /// </summary>
        [ShadowingAttribute(@"_pwdCharArray")]
        public char[] _pwdCharArray {
            get {
                return ((char[])(m_privateObject.GetField("_pwdCharArray")));
            }
        }
        
        /// <summary>
        /// Static fields are read through the PrivateType with no instance, and the boxed int is
        /// unboxed on return.
        /// </summary>
        [ShadowingAttribute(@"DefaultMinimum")]
        public static int DefaultMinimum {
            get {
                return ((int)(m_privateType.GetStaticField("DefaultMinimum")));
            }
        }
        
        [ShadowingAttribute(@"DefaultMaximum")]
        public static int DefaultMaximum {
            get {
                return ((int)(m_privateType.GetStaticField("DefaultMaximum")));
            }
        }
        
        [ShadowingAttribute(@"UBoundDigit")]
        public static int UBoundDigit {
            get {
                return ((int)(m_privateType.GetStaticField("UBoundDigit")));
            }
        }
        
        /// <summary>
        /// The four character-set strings are read by name as static fields and returned as they
        /// are; no setters are offered for them.
        /// </summary>
        [ShadowingAttribute(@"PwdCharLower")]
        public static string PwdCharLower {
            get {
                return ((string)(m_privateType.GetStaticField("PwdCharLower")));
            }
        }
        
        [ShadowingAttribute(@"PwdCharUpper")]
        public static string PwdCharUpper {
            get {
                return ((string)(m_privateType.GetStaticField("PwdCharUpper")));
            }
        }
        
        [ShadowingAttribute(@"PwdCharNumber")]
        public static string PwdCharNumber {
            get {
                return ((string)(m_privateType.GetStaticField("PwdCharNumber")));
            }
        }
        
        [ShadowingAttribute(@"PwdCharPunctuation")]
        public static string PwdCharPunctuation {
            get {
                return ((string)(m_privateType.GetStaticField("PwdCharPunctuation")));
            }
        }
    }
}
