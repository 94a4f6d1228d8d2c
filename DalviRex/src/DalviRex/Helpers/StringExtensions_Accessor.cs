/*
 * Exposes three static string helpers of DalviRex.Helpers.StringExtensions to tests through
 * reflective calls on the resolved PrivateType. Each method packs its arguments with their
 * declared parameter types, invokes the static member of the same name, and casts the returned
 * object to string. No instance is involved, so AttachShadow is not needed for these calls.
 */
namespace DalviRex.Helpers {
    using System;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute(@"DalviRex.Helpers.StringExtensions")]
    public class StringExtensions_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static StringExtensions_Accessor() {
            m_privateType = new PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Helpers.StringExtensions");
        }
        
        public StringExtensions_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static StringExtensions_Accessor AttachShadow(object target) {
            return new StringExtensions_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute(@"RemoveHtml@1")]
        public static string RemoveHtml(string value) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            // The parameter type is given explicitly, so a null value still resolves the
            // one-string member; what happens next is decided by the target.
            arguments[0] = value;
            return ((string)(m_privateType.InvokeStatic("RemoveHtml", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute(@"RemoveWhitespace@1")]
        public static string RemoveWhitespace(string value) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = value;
            // The target's string is returned as it comes, and a null result stays null through
            // the cast.
            return ((string)(m_privateType.InvokeStatic("RemoveWhitespace", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute(@"GetFirstWords@2")]
        public static string GetFirstWords(string value, int numberOfWords) {
            Type[] argumentTypes = new Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(string);
            argumentTypes[1] = typeof(int);
            // Arguments go in declared order, string then int; for example, GetFirstWords(text, 3)
            // sends text and a boxed 3 to the target's GetFirstWords(string, int).
            arguments[0] = value;
            arguments[1] = numberOfWords;
            return ((string)(m_privateType.InvokeStatic("GetFirstWords", argumentTypes, arguments)));
        }
    }
}
