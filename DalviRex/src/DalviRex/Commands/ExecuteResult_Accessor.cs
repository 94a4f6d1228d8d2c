/*
 * Reflection wrapper that lets tests drive DalviRex.Commands.ExecuteResult. Tests can add
 * exceptions, warnings and errors, read and set Status and Errors, read errors of a chosen type,
 * and combine two results with the target's addition operator. Instance members forward to the
 * wrapped PrivateObject by member name plus an explicit parameter type list, while the operator
 * goes through the static PrivateType because operators have no instance. Results come back as
 * object and are cast to the target's own types, so callers get real ExecuteResult, CommandResults
 * and ExecuteResultStatus values, not wrappers.
 */
namespace DalviRex.Commands {
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq.Expressions;
    using Microsoft.VisualStudio.TestTools.UnitTesting;
    
    
    [ShadowingAttribute(@"DalviRex.Commands.ExecuteResult")]
    public class ExecuteResult_Accessor : BaseShadow {
        
        /// <summary>
        /// Used by the static operator call below; instance calls go through the inherited
        /// m_privateObject instead.
        /// </summary>
        protected static PrivateType m_privateType;
        
        static ExecuteResult_Accessor() {
            m_privateType = new PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Commands.ExecuteResult");
        }
        
        public ExecuteResult_Accessor(PrivateObject privateObject) : 
                base(privateObject) {
        }
        
        public static PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        public static ExecuteResult_Accessor AttachShadow(object target) {
            return new ExecuteResult_Accessor(new PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// The number after @ in each shadowing name matches the parameter count of the mirrored
        /// member, here zero.
        /// </summary>
        [ShadowingAttribute(@"GetErrors@0")]
        public IEnumerable<S> GetErrors<S>() {
            Type[] argumentTypes = new Type[0];
            object[] arguments = new object[0];
            // The generic argument is passed separately from the empty parameter list, so Invoke
            // can close the target's generic GetErrors over S before calling it.
            Type[] typeArguments = new Type[1];
            typeArguments[0] = typeof(S);
            object result = m_privateObject.Invoke("GetErrors", argumentTypes, arguments, typeArguments);
            Type targetType = typeof(IEnumerable<S>);
            // The raw result is wrapped only when the requested return type itself derives from
            // BaseShadow: that type's static AttachShadow is found by reflection and called with
            // the result. Otherwise the object is returned as it came.
            if (targetType.IsSubclassOf(typeof(BaseShadow))) {
                System.Reflection.MethodInfo attachShadowMethod = targetType.GetMethod("AttachShadow");
                object[] attachShadowArgs = new object[1];
                attachShadowArgs[0] = result;
                result = attachShadowMethod.Invoke(null, attachShadowArgs);
            }
            // A result that does not implement IEnumerable<S> makes this cast throw
            // InvalidCastException, while a null result passes through as null.
            return ((IEnumerable<S>)(result));
        }
        
        [ShadowingAttribute(@"AddException@1")]
        public void AddException(Exception ex) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            // The parameter is declared as Exception, so an instance of any derived exception
            // still matches the target's AddException(Exception).
            argumentTypes[0] = typeof(Exception);
            arguments[0] = ex;
            m_privateObject.Invoke("AddException", argumentTypes, arguments);
        }
        
        /// <summary>
        /// SpecialName gives this method the same operator-style metadata name as the target's
        /// op_Addition. It is a static call through m_privateType, and lhs and rhs are real
        /// ExecuteResult objects, not wrappers.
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
        public void AddWarning(string message) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            // Because the type is given as string, a null message still resolves the one-string
            // AddWarning overload; AddError below follows the same pattern.
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            m_privateObject.Invoke("AddWarning", argumentTypes, arguments);
        }
        
        [ShadowingAttribute(@"AddError@1")]
        public void AddError(string message) {
            Type[] argumentTypes = new Type[1];
            object[] arguments = new object[1];
            argumentTypes[0] = typeof(string);
            arguments[0] = message;
            m_privateObject.Invoke("AddError", argumentTypes, arguments);
        }
        
        [ShadowingAttribute(@"Status")]
        public ExecuteResultStatus Status {
            [ShadowingAttribute(@"get_Status@0")]
            get {
                Type[] argumentTypes = new Type[0];
                object[] arguments = new object[0];
                // The boxed enum is unboxed straight to ExecuteResultStatus.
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
                // Assigning Errors runs the target's own setter, so any logic in it applies,
                // unlike a direct field write.
                m_privateObject.Invoke("set_Errors", argumentTypes, arguments);
            }
        }
    }
}
