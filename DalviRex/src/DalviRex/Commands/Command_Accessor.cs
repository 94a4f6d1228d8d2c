/*
 * Exposes the generic Command type from DalviRex.Common to tests for one closed type argument T.
 * The static constructor resolves the closed target type once per T, and AttachShadow wraps a live
 * command in a PrivateObject. From then on each method and property call forwards by name through
 * that object, with parameter types declared so that the right overload is found. Both Execute
 * overloads re-wrap their result only when ExecuteResult<T> is itself an accessor type. Context,
 * WarningSuppressions and the _skipSecurityCheck field are read and written on the same target, so
 * state set through one call is seen by the next.
 */
#pragma warning disable 1591

namespace DalviRex.Commands
{
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DalviRex.Commands.Command`1")]
    public class Command_Accessor<T> : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow, ICommand_Accessor, System.IDisposable
    {
        /// <summary>
        /// Static in a generic class, so each closed Command_Accessor&lt;T&gt; keeps its own
        /// resolved type. CommandTransaction_Accessor&lt;T&gt; hides it with the transaction type.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        /// <summary>
        /// The type argument is forwarded so that GetTargetType maps the closed accessor to the
        /// closed target. For T = string, Command_Accessor&lt;string&gt; maps to the Command type
        /// over string, and its FullName is resolved in DalviRex.Common.
        /// </summary>
        static Command_Accessor()
        {
            string assemblyName = "DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            global::System.Type accessorType = typeof(Command_Accessor<>);
            global::System.Type[] typeArguments = new global::System.Type[1];
            typeArguments[0] = typeof(T);
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(assemblyName, global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(accessorType.MakeGenericType(typeArguments)).FullName);
        }
        
        public Command_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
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
        /// The target must be a command over the same T; the wrapper forwards every call to that
        /// instance.
        /// </summary>
        public static Command_Accessor<T> AttachShadow(object target)
        {
            return new Command_Accessor<T>(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        /// <summary>
        /// Virtual, so a derived accessor such as CommandTransaction_Accessor&lt;T&gt; can replace
        /// a forwarding method. This one passes the ExecuteResult&lt;T&gt; to the target's
        /// OnExecute.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnExecute@1")]
        public virtual void OnExecute(DalviRex.Commands.ExecuteResult<T> result)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(DalviRex.Commands.ExecuteResult<T>);
            paramValues[0] = result;

            m_privateObject.Invoke("OnExecute", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Forwards to the target's parameterless OnUndo.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnUndo@0")]
        public virtual void OnUndo()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];

            m_privateObject.Invoke("OnUndo", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Not virtual, unlike OnCheckSecurity. It calls the target's CheckSecurity and unboxes the
        /// bool it returns.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("CheckSecurity@0")]
        public bool CheckSecurity()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];

            return ((bool)(m_privateObject.Invoke("CheckSecurity", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Calls the target's parameterless OnCheckSecurity and returns its bool unboxed.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnCheckSecurity@0")]
        public virtual bool OnCheckSecurity()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];

            return ((bool)(m_privateObject.Invoke("OnCheckSecurity", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Passes the result object to the target's OnValidate(ExecuteResult&lt;T&gt;) and unboxes
        /// its bool answer.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnValidate@1")]
        public virtual bool OnValidate(DalviRex.Commands.ExecuteResult<T> result)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(DalviRex.Commands.ExecuteResult<T>);
            paramValues[0] = result;

            return ((bool)(m_privateObject.Invoke("OnValidate", paramTypes, paramValues)));
        }
        
        /// <summary>
        /// Forwards with an empty argument list, so only a parameterless OnPreValidate on the
        /// target matches.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnPreValidate@0")]
        public virtual void OnPreValidate()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];

            m_privateObject.Invoke("OnPreValidate", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Forwards to the target's parameterless OnPrepare.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnPrepare@0")]
        public virtual void OnPrepare()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];

            m_privateObject.Invoke("OnPrepare", paramTypes, paramValues);
        }
        
        /// <summary>
        /// Forwards to the target's parameterless OnComplete.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("OnComplete@0")]
        public virtual void OnComplete()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];

            m_privateObject.Invoke("OnComplete", paramTypes, paramValues);
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Execute@1")]
        public DalviRex.Commands.ExecuteResult<T> Execute(bool skipSecurityCheck)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            // The bool parameter type picks Execute(bool) over the parameterless overload, which
            // is forwarded separately below.
            paramTypes[0] = typeof(bool);
            paramValues[0] = skipSecurityCheck;
            object result = m_privateObject.Invoke("Execute", paramTypes, paramValues);
            global::System.Type targetType = typeof(DalviRex.Commands.ExecuteResult<T>);
            // When ExecuteResult<T> derives from BaseShadow, its public static AttachShadow is
            // looked up by name and called with the raw result to wrap it. Otherwise the raw
            // object is cast directly.
            if ((targetType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))))
            {
                global::System.Reflection.MethodInfo attachShadowMethod = targetType.GetMethod("AttachShadow");
                object[] attachShadowArgs = new object[1];
                attachShadowArgs[0] = result;
                result = attachShadowMethod.Invoke(null, attachShadowArgs);
            }

            // The cast succeeds only if the object, wrapped or not, really is an ExecuteResult<T>.
            return ((DalviRex.Commands.ExecuteResult<T>)(result));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Execute@0")]
        public DalviRex.Commands.ExecuteResult<T> Execute()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];
            // Same result handling as Execute(bool), but with no arguments, so the parameterless
            // Execute on the target is chosen.
            object result = m_privateObject.Invoke("Execute", paramTypes, paramValues);
            global::System.Type targetType = typeof(DalviRex.Commands.ExecuteResult<T>);
            if ((targetType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow))))
            {
                global::System.Reflection.MethodInfo attachShadowMethod = targetType.GetMethod("AttachShadow");
                object[] attachShadowArgs = new object[1];
                attachShadowArgs[0] = result;
                result = attachShadowMethod.Invoke(null, attachShadowArgs);
            }

            return ((DalviRex.Commands.ExecuteResult<T>)(result));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InternalExecute@1")]
        public virtual void InternalExecute(DalviRex.Commands.ExecuteResult<T> er)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(DalviRex.Commands.ExecuteResult<T>);
            paramValues[0] = er;

            m_privateObject.Invoke("InternalExecute", paramTypes, paramValues);
        }

        /// <summary>
        /// Explicit implementation of ICommand_Accessor. It invokes the target's explicitly
        /// implemented interface method, whose name carries the interface prefix, and returns the
        /// non-generic ExecuteResult without re-wrapping.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DalviRex.Commands.ICommand.Execute@0")]
        DalviRex.Commands.ExecuteResult DalviRex.Commands.ICommand_Accessor.Execute()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];

            return ((DalviRex.Commands.ExecuteResult)(m_privateObject.Invoke("DalviRex.Commands.ICommand.Execute", paramTypes, paramValues)));
        }

        /// <summary>
        /// Calls the target's Dispose. The accessor itself holds nothing to release.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Dispose@0")]
        public void Dispose()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];

            m_privateObject.Invoke("Dispose", paramTypes, paramValues);
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("Context")]
        public DalviRex.Security.ISessionContext Context
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_Context@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];

                // Returns the target's session context through its getter, cast to
                // ISessionContext.
                return ((DalviRex.Security.ISessionContext)(m_privateObject.Invoke("get_Context", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_Context@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // Declaring ISessionContext as the parameter type lets set_Context be found even
                // when the value is null.
                paramTypes[0] = typeof(DalviRex.Security.ISessionContext);
                paramValues[0] = value;

                m_privateObject.Invoke("set_Context", paramTypes, paramValues);
            }
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("WarningSuppressions")]
        public DalviRex.Commands.WarningSuppressions WarningSuppressions
        {
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_WarningSuppressions@0")]
            get
            {
                global::System.Type[] paramTypes = new global::System.Type[0];
                object[] paramValues = new object[0];

                // Reads the target's WarningSuppressions through get_WarningSuppressions and casts
                // the result.
                return ((DalviRex.Commands.WarningSuppressions)(m_privateObject.Invoke("get_WarningSuppressions", paramTypes, paramValues)));
            }
            [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("set_WarningSuppressions@1")]
            set
            {
                global::System.Type[] paramTypes = new global::System.Type[1];
                object[] paramValues = new object[1];
                // The declared type WarningSuppressions matches the target setter's signature for
                // the lookup.
                paramTypes[0] = typeof(DalviRex.Commands.WarningSuppressions);
                paramValues[0] = value;

                m_privateObject.Invoke("set_WarningSuppressions", paramTypes, paramValues);
            }
        }
        
        /// <summary>
        /// Reaches the private field directly with GetField and SetField rather than through a
        /// method. Setting it changes the target's state with no other logic run.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("_skipSecurityCheck")]
        public bool _skipSecurityCheck
        {
            get
            {
                return ((bool)(m_privateObject.GetField("_skipSecurityCheck")));
            }
            set
            {
                m_privateObject.SetField("_skipSecurityCheck", value);

            }
        }
    }
}

#pragma warning restore 1591
