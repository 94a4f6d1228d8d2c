namespace DalviRex.Restful.Helpers
{
    using System.ComponentModel;
    using System.ComponentModel.Design.Serialization;
    using System;
    using System.Runtime;
    using System.Reflection.Emit;
    
    
    /// <summary>
    /// Accesses private members in class TypeMerger
    /// </summary>
    [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("DalviRex.Restful.Helpers.TypeMerger")]
    public class TypeMerger_Accessor : global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow
    {
        
        /// <summary>
        /// An instance of the PrivateType that, when invoked with a method name, will apply reflection to call private static methods in the accessed class.
        /// </summary>
        protected static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType = new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("DalviRex.Common, Version=1.0.0.0, Culture=neutral, PublicKeyToken=null", "DalviRex.Restful.Helpers.TypeMerger");
        
        /// <summary>
        /// Initializes static members of the TypeMerger_Accessor class
        /// </summary>
        static TypeMerger_Accessor()
        {
        }

        /// <summary>
        /// Initializes a new instance of the TypeMerger_Accessor class that can use a static
        /// private object obtained through private accessors.
        /// </summary>
        /// <param name="privateObject">
        /// A static accessor class returned from a private accessor method.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "privateObject")]
        public TypeMerger_Accessor(global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject privateObject) : 
                base(privateObject)
        {
        }
        
        /// <summary>
        /// Gets the PrivateType object for type TypeMerger that can be used to invoke static members private
        /// </summary>
        public static global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType
        {
            get
            {
                return m_privateType;
            }
        }

        /// <summary>
        /// Attaches private accessors for class TypeMerger.
        /// </summary>
        /// <param name="target">
        /// An object of type TypeMerger that is the target to access.
        /// </param>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1801:ReviewUnusedParameters", MessageId = "target")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1801:ReviewUnusedParametersFxCop010", MessageId = "target")]
        public static TypeMerger_Accessor AttachShadow(object target)
        {
            return new TypeMerger_Accessor(new global::Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(target, m_privateType));
        }

        /// <summary>
        /// Builds an array of properties
        /// </summary>
        /// <param name="values1">
        /// The first set of values.
        /// </param>
        /// <param name="values2">
        /// The second set of values.
        /// </param>
        /// <returns>
        /// Returns a set of unique properties.
        /// </returns>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("GetProperties@2")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.ComponentModel.PropertyDescriptor[] GetProperties(object values1, object values2)
        {
            global::System.Type[] paramTypes = new global::System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(object);
            paramValues[0] = ((values1 != null) ? ((values1 is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(values1)).Target : values1) : null);
            paramTypes[1] = typeof(object);
            paramValues[1] = ((values2 != null) ? ((values2 is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(values2)).Target : values2) : null);
            return ((global::System.ComponentModel.PropertyDescriptor[])(m_privateType.InvokeStatic("GetProperties", paramTypes, paramValues)));
        }

        /// <summary>
        /// Builds an array of type.
        /// </summary>
        /// <param name="pdc">
        /// The property collection.
        /// </param>
        /// <returns>
        /// Returns an array of type.
        /// </returns>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("GetTypes@1")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Type[] GetTypes(global::System.ComponentModel.PropertyDescriptor[] pdc)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(global::System.ComponentModel.PropertyDescriptor[]);
            paramValues[0] = pdc;
            return ((global::System.Type[])(m_privateType.InvokeStatic("GetTypes", paramTypes, paramValues)));
        }

        /// <summary>
        /// Merges the values specified into a single object.
        /// </summary>
        /// <param name="values1">
        /// The first set of values.
        /// </param>
        /// <param name="values2">
        /// The second set of values.
        /// </param>
        /// <returns>
        /// An array of the merged values.
        /// </returns>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("MergeValues@2")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
        public static object[] MergeValues(object values1, object values2)
        {
            global::System.Type[] paramTypes = new global::System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(object);
            paramValues[0] = ((values1 != null) ? ((values1 is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(values1)).Target : values1) : null);
            paramTypes[1] = typeof(object);
            paramValues[1] = ((values2 != null) ? ((values2 is global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow) ? ((global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)(values2)).Target : values2) : null);
            return ((object[])(m_privateType.InvokeStatic("MergeValues", paramTypes, paramValues)));
        }

        /// <summary>
        /// Initializes the assembly.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("InitializeAssembly@0")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
        public static void InitializeAssembly()
        {
            global::System.Type[] paramTypes = new global::System.Type[0];
            object[] paramValues = new object[0];
            m_privateType.InvokeStatic("InitializeAssembly", paramTypes, paramValues);
        }

        /// <summary>
        /// Create a new type.
        /// </summary>
        /// <param name="name">
        /// The name of the type.
        /// </param>
        /// <param name="pdc">
        /// The property collection.
        /// </param>
        /// <returns>
        /// Returns a generated type.
        /// </returns>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("CreateType@2")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Type CreateType(string name, global::System.ComponentModel.PropertyDescriptor[] pdc)
        {
            global::System.Type[] paramTypes = new global::System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(string);
            paramValues[0] = name;
            paramTypes[1] = typeof(global::System.ComponentModel.PropertyDescriptor[]);
            paramValues[1] = pdc;
            return ((global::System.Type)(m_privateType.InvokeStatic("CreateType", paramTypes, paramValues)));
        }

        /// <summary>
        /// Creates the type builder.
        /// </summary>
        /// <param name="typeName">
        /// Name of the type.
        /// </param>
        /// <returns>
        /// A type builder.
        /// </returns>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("CreateTypeBuilder@1")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Reflection.Emit.TypeBuilder CreateTypeBuilder(string typeName)
        {
            global::System.Type[] paramTypes = new global::System.Type[1];
            object[] paramValues = new object[1];
            paramTypes[0] = typeof(string);
            paramValues[0] = typeName;
            return ((global::System.Reflection.Emit.TypeBuilder)(m_privateType.InvokeStatic("CreateTypeBuilder", paramTypes, paramValues)));
        }

        /// <summary>
        /// Builds the ctor.
        /// </summary>
        /// <param name="typeBuilder">
        /// The type builder of a type.
        /// </param>
        /// <param name="fields">
        /// The fields to assign.
        /// </param>
        /// <param name="types">
        /// The types to use for the constructors.
        /// </param>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("BuildCtor@3")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
        public static void BuildCtor(global::System.Reflection.Emit.TypeBuilder typeBuilder, global::System.Reflection.Emit.FieldBuilder[] fields, global::System.Type[] types)
        {
            global::System.Type[] paramTypes = new global::System.Type[3];
            object[] paramValues = new object[3];
            paramTypes[0] = typeof(global::System.Reflection.Emit.TypeBuilder);
            paramValues[0] = typeBuilder;
            paramTypes[1] = typeof(global::System.Reflection.Emit.FieldBuilder[]);
            paramValues[1] = fields;
            paramTypes[2] = typeof(global::System.Type[]);
            paramValues[2] = types;
            m_privateType.InvokeStatic("BuildCtor", paramTypes, paramValues);
        }

        /// <summary>
        /// Builds a collection of fields for a type.
        /// </summary>
        /// <param name="typeBuilder">
        /// The object used for building a type.
        /// </param>
        /// <param name="pdc">
        /// The property collection of the original objects.
        /// </param>
        /// <returns>
        /// An array of field builders.
        /// </returns>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("BuildFields@2")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
        public static global::System.Reflection.Emit.FieldBuilder[] BuildFields(global::System.Reflection.Emit.TypeBuilder typeBuilder, global::System.ComponentModel.PropertyDescriptor[] pdc)
        {
            global::System.Type[] paramTypes = new global::System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(global::System.Reflection.Emit.TypeBuilder);
            paramValues[0] = typeBuilder;
            paramTypes[1] = typeof(global::System.ComponentModel.PropertyDescriptor[]);
            paramValues[1] = pdc;
            return ((global::System.Reflection.Emit.FieldBuilder[])(m_privateType.InvokeStatic("BuildFields", paramTypes, paramValues)));
        }

        /// <summary>
        /// Builds a collection of properties for a type.
        /// </summary>
        /// <param name="typeBuilder">
        /// The object used for building a type.
        /// </param>
        /// <param name="fields">
        /// The fields to generate properties for.
        /// </param>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("BuildProperties@2")]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Maintainability", "CA1811:AvoidUncalledPrivateCode")]
        public static void BuildProperties(global::System.Reflection.Emit.TypeBuilder typeBuilder, global::System.Reflection.Emit.FieldBuilder[] fields)
        {
            global::System.Type[] paramTypes = new global::System.Type[2];
            object[] paramValues = new object[2];
            paramTypes[0] = typeof(global::System.Reflection.Emit.TypeBuilder);
            paramValues[0] = typeBuilder;
            paramTypes[1] = typeof(global::System.Reflection.Emit.FieldBuilder[]);
            paramValues[1] = fields;
            m_privateType.InvokeStatic("BuildProperties", paramTypes, paramValues);
        }

        /// <summary>
        /// Gets or sets the static field _asmBuilder.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("_asmBuilder")]
        public static global::System.Reflection.Emit.AssemblyBuilder _asmBuilder
        {
            get
            {
                return ((global::System.Reflection.Emit.AssemblyBuilder)(m_privateType.GetStaticField("_asmBuilder")));
            }
            set
            {
                m_privateType.SetStaticField("_asmBuilder", value);
            }
        }
        
        /// <summary>
        /// Gets or sets the static field _modBuilder.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("_modBuilder")]
        public static global::System.Reflection.Emit.ModuleBuilder _modBuilder
        {
            get
            {
                return ((global::System.Reflection.Emit.ModuleBuilder)(m_privateType.GetStaticField("_modBuilder")));
            }
            set
            {
                m_privateType.SetStaticField("_modBuilder", value);
            }
        }
        
        /// <summary>
        /// Gets the static field _anonymousTypes.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("_anonymousTypes")]
        public static global::System.Collections.Generic.IDictionary<string, global::System.Type> _anonymousTypes
        {
            get
            {
                object result = m_privateType.GetStaticField("_anonymousTypes");
                Type targetType = typeof(global::System.Collections.Generic.IDictionary<string, global::System.Type>);
                if (targetType.IsSubclassOf(typeof(global::Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow)))
                {
                    result = targetType.GetMethod("AttachShadow").Invoke(null, new object[] {result});
                }
                return ((global::System.Collections.Generic.IDictionary<string, global::System.Type>)(result));
            }
        }
        
        /// <summary>
        /// Gets the static field _syncLock.
        /// </summary>
        [global::Microsoft.VisualStudio.TestTools.UnitTesting.Shadowing("_syncLock")]
        public static object _syncLock
        {
            get
            {
                return m_privateType.GetStaticFieldOrProperty("_syncLock");
            }
        }
    }
}
