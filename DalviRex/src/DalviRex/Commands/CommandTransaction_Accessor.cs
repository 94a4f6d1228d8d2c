/*
 * Shadows the generic CommandTransaction type from DalviRex.Common for one closed type argument T.
 * It extends Command_Accessor<T>, so every forwarding member of that accessor also applies here.
 * It overrides InternalExecute to forward to the target's own InternalExecute by name.
 */
#pragma warning disable 1591

namespace DalviRex.Commands
{
    
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DalviRex.Commands.CommandTransaction`1")]
    public class CommandTransaction_Accessor<T> : DalviRex.Commands.Command_Accessor<T>
    {
        /// <summary>
        /// Hides the base accessor's field. Being static in a generic class, it holds a separate
        /// resolved type for each T.
        /// </summary>
        protected static new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static CommandTransaction_Accessor()
        {
            // Runs once per closed T. It closes the open accessor over T and asks
            // BaseShadow.GetTargetType for the matching target type. Then it resolves that type's
            // FullName in DalviRex.Common, so CommandTransaction_Accessor<int> binds to the
            // CommandTransaction type closed over int.
            string assemblyName = "DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null";
            global::System.Type accessorType = typeof(CommandTransaction_Accessor<>);
            global::System.Type[] typeArguments = new global::System.Type[1];
            typeArguments[0] = typeof(T);
            m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType(assemblyName, global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.GetTargetType(accessorType.MakeGenericType(typeArguments)).FullName);
        }
        
        public CommandTransaction_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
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
        /// The target must be an instance of the CommandTransaction type closed over the same T. A
        /// different T would give a different resolved type.
        /// </summary>
        public static DalviRex.Commands.CommandTransaction_Accessor<T> AttachShadow(object target)
        {
            return new DalviRex.Commands.CommandTransaction_Accessor<T>(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }
        
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("InternalExecute@1")]
        public override void InternalExecute(DalviRex.Commands.ExecuteResult<T> er)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            // The parameter type is the closed ExecuteResult<T>, which is what lets the lookup
            // find the matching InternalExecute overload.
            paramTypes[0] = typeof(DalviRex.Commands.ExecuteResult<T>);
            paramValues[0] = er;

            m_privateObject.Invoke("InternalExecute", paramTypes, paramValues);
        }
    }
}

#pragma warning restore 1591
