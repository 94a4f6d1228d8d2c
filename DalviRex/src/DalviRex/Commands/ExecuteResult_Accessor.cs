namespace DalviRex.Commands {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    /// <summary>
    /// Shadow of ExecuteResult for reaching its error, warning and status members from tests.
    /// </summary>
    [ShadowingAttribute(@"DalviRex.Commands.ExecuteResult")]
    public class ExecuteResult_Accessor : BaseShadow {
        
        protected static PrivateType m_privateType;
        
        static ExecuteResult_Accessor() {
            m_privateType = new PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Commands.ExecuteResult");
        }
        
        public ExecuteResult_Accessor(PrivateObject a) : 
                base(a) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static ExecuteResult_Accessor AttachShadow(object a) {
            return new ExecuteResult_Accessor(new PrivateObject(a, m_privateType));
        }
        
        [ShadowingAttribute(@"GetErrors@0")]
        public IEnumerable<S> GetErrors<S>() {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            Type[] typeArguments = new Type[1];
            typeArguments[0] = typeof(S);
            object result = m_privateObject.Invoke("GetErrors", argumentTypes, arguments, typeArguments);
            Type t = typeof(IEnumerable<S>);
            // IEnumerable<S> is an interface and never derives from BaseShadow, so this branch
            // never runs and the raw result is cast and returned.
            if (t.IsSubclassOf(typeof(BaseShadow))) {
                System.Reflection.MethodInfo m = t.GetMethod("AttachShadow");
                object[] args = new object[1];
                args[0] = result;
                result = m.Invoke(null, args);
            }
            return ((IEnumerable<S>)(result));
        }
        
        [ShadowingAttribute(@"AddException@1")]
        public void AddException(Exception ex) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(Exception);
            arguments[0] = ex;
            m_privateObject.Invoke("AddException", argumentTypes, arguments);
        }
        
        /// <summary>
        /// SpecialName marks this as the + operator; tests call op_Addition directly to combine two
        /// results.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        [ShadowingAttribute(@"op_Addition@2")]
        public static ExecuteResult op_Addition(ExecuteResult lhs, ExecuteResult rhs) {
            Type[] argumentTypes = new Type[2];
            object[] arguments = new object[2];
            argumentTypes[0] = typeof(ExecuteResult);
            argumentTypes[1] = typeof(ExecuteResult);
            arguments[0] = lhs;
            arguments[1] = rhs;
            return ((ExecuteResult)(m_privateType.InvokeStatic("op_Addition", argumentTypes, arguments)));
        }
        
        [ShadowingAttribute(@"AddWarning@1")]
        public void AddWarning(string p) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = p;
            m_privateObject.Invoke("AddWarning", argumentTypes, arguments);
        }
        
        [ShadowingAttribute(@"AddError@1")]
        public void AddError(string p) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = p;
            m_privateObject.Invoke("AddError", argumentTypes, arguments);
        }
        
        [ShadowingAttribute(@"Status")]
        public ExecuteResultStatus Status {
            [ShadowingAttribute(@"get_Status@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((ExecuteResultStatus)(m_privateObject.Invoke("get_Status", argumentTypes, arguments)));
            }
            [ShadowingAttribute(@"set_Status@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(ExecuteResultStatus);
                arguments[0] = value;
                m_privateObject.Invoke("set_Status", argumentTypes, arguments);
            }
        }
        
        [ShadowingAttribute(@"Errors")]
        public CommandResults Errors {
            [ShadowingAttribute(@"get_Errors@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                return ((CommandResults)(m_privateObject.Invoke("get_Errors", argumentTypes, arguments)));
            }
            [ShadowingAttribute(@"set_Errors@1")]
            set {
                Type[] argumentTypes = new Type[1];
                object[] arguments = new object[1];
                argumentTypes[0] = typeof(CommandResults);
                arguments[0] = value;
                m_privateObject.Invoke("set_Errors", argumentTypes, arguments);
            }
        }
    }
}
