/*
 * Exposes the static DateTime helpers of DalviRex.Helpers.DateTimeExtensions to tests through
 * reflection. Each method boxes its DateTime into an argument array and names the single DateTime
 * parameter type so the matching member is found. It then invokes the static method on the
 * resolved PrivateType and unboxes the DateTime that comes back. None of these three methods
 * touches an instance, so none of them needs AttachShadow.
 */
namespace DalviRex.Helpers {
    using System;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute(@"DalviRex.Helpers.DateTimeExtensions")]
    public class DateTimeExtensions_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static DateTimeExtensions_Accessor() {
            m_privateType = new PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Helpers.DateTimeExtensions");
        }
        
        public DateTimeExtensions_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static DateTimeExtensions_Accessor AttachShadow(object target) {
            return new DateTimeExtensions_Accessor(new PrivateObject(target, m_privateType));
        }
        
        [ShadowingAttribute(@"RoundToSecond@1")]
        public static System.DateTime RoundToSecond(System.DateTime date) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(System.DateTime);
            arguments[0] = date;
            // The call is static because extension methods are static, and the wrapper exposes it
            // as an ordinary static method rather than as an extension.
            return ((System.DateTime)(m_privateType.InvokeStatic("RoundToSecond", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute(@"RoundToMinute@1")]
        public static System.DateTime RoundToMinute(System.DateTime date) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(System.DateTime);
            arguments[0] = date;
            // DateTime is a value type, so the target receives a boxed copy and the caller's date
            // is never changed by the call.
            return ((System.DateTime)(m_privateType.InvokeStatic("RoundToMinute", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute(@"RoundToDay@1")]
        public static System.DateTime RoundToDay(System.DateTime date) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(System.DateTime);
            arguments[0] = date;
            // Whatever the target's RoundToDay returns is unboxed and handed back unchanged.
            return ((System.DateTime)(m_privateType.InvokeStatic("RoundToDay", argumentTypes, arguments)));
        }
    }
}
