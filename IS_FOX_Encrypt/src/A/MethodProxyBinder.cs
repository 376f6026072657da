/*
 * Fills every static non-public field of a proxy type with a delegate that calls one target
 * method, resolved by token from the executing assembly's first module. For a static target the
 * delegate is bound directly to the method. For an instance target it emits a dynamic method whose
 * first parameter is the receiver, followed by the method's own parameters. That method loads all
 * arguments and calls the target. Fields whose delegate type does not match are skipped silently.
 */
namespace A
{
    using System;
    using System.Reflection;
    using System.Reflection.Emit;

    internal class MethodProxyBinder
    {
        // Fields
        private static readonly ModuleHandle moduleHandle;

        // Methods
        static MethodProxyBinder()
        {
            if (typeof(MulticastDelegate) != null)
            {
                moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public static void Bind(int proxyTypeToken, int methodToken, int declaringTypeToken)
        {
            Type proxyType = null;
            MethodInfo target = null;
            try
            {
                proxyType = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(proxyTypeToken));
                object method;
                // 0xffffff means no declaring type is given; any other value supplies the
                // declaring-type context for resolution.
                if (declaringTypeToken == 0xffffff)
                {
                    method = MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken));
                }
                else
                {
                    method = MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(methodToken), moduleHandle.ResolveTypeHandle(declaringTypeToken));
                }
                target = (MethodInfo) method;
            }
            catch (Exception)
            {
                throw;
            }
            FieldInfo[] fields = proxyType.GetFields(BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.GetField);
            int index = 0;
            while (index < fields.Length)
            {
                FieldInfo field = fields[index];
                try
                {
                    Delegate proxy;
                    // Static methods need no wrapper, because the field's delegate type can match
                    // the method signature as it is.
                    if (target.IsStatic)
                    {
                        proxy = Delegate.CreateDelegate(field.FieldType, target);
                    }
                    else
                    {
                        ParameterInfo[] parameters = target.GetParameters();
                        int argumentCount = parameters.Length + 1;
                        Type[] argumentTypes = new Type[argumentCount];
                        // A struct receiver is passed by reference so the call acts on the
                        // caller's value; any other receiver is typed as object. For a method
                        // Foo(int) on a class, the parameter types are (object, int).
                        if (target.DeclaringType.IsValueType)
                        {
                            argumentTypes[0] = target.DeclaringType.MakeByRefType();
                        }
                        else
                        {
                            argumentTypes[0] = typeof(object);
                        }
                        int typeIndex = 1;
                        while (typeIndex < argumentCount)
                        {
                            argumentTypes[typeIndex] = parameters[typeIndex - 1].ParameterType;
                            typeIndex++;
                        }
                        // The wrapper returns the target's own return type. It is owned by the
                        // proxy type with visibility checks skipped.
                        DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, target.ReturnType, argumentTypes, proxyType, true);
                        ILGenerator generator = dynamicMethod.GetILGenerator();
                        generator.Emit(OpCodes.Ldarg_0);
                        if (argumentCount > 1)
                        {
                            generator.Emit(OpCodes.Ldarg_1);
                        }
                        if (argumentCount > 2)
                        {
                            generator.Emit(OpCodes.Ldarg_2);
                        }
                        if (argumentCount > 3)
                        {
                            generator.Emit(OpCodes.Ldarg_3);
                        }
                        if (argumentCount > 4)
                        {
                            int argumentIndex = 4;
                            while (argumentIndex < argumentCount)
                            {
                                generator.Emit(OpCodes.Ldarg_S, (byte) argumentIndex);
                                argumentIndex++;
                            }
                        }
                        // The field's accessibility chooses the opcode: a protected-or-internal
                        // field gets callvirt, which dispatches virtually and checks the receiver
                        // for null; every other field gets call, which invokes exactly the
                        // resolved method.
                        generator.Emit(field.IsFamilyOrAssembly ? OpCodes.Callvirt : OpCodes.Call, target);
                        generator.Emit(OpCodes.Ret);
                        proxy = dynamicMethod.CreateDelegate(field.FieldType);
                    }
                    // Any failure in CreateDelegate or SetValue is swallowed by the catch below,
                    // and that field keeps its previous value.
                    field.SetValue(null, proxy);
                }
                catch (Exception)
                {
                }
                index++;
            }
        }
    }
}
