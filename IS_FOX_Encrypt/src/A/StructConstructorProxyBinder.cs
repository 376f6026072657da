/*
 * Fills every static non-public field of a proxy type with a delegate that runs a struct
 * constructor on an existing value. The constructor and proxy type are resolved by token from the
 * executing assembly's first module. The emitted method takes the struct by reference, followed by
 * the constructor's parameters, and returns nothing. Because it calls the constructor instead of
 * creating an object, it initialises the referenced struct in place. Fields whose delegate type
 * does not fit are left unset.
 */
namespace A
{
    using System;
    using System.Reflection;
    using System.Reflection.Emit;

    internal class StructConstructorProxyBinder
    {
        // Fields
        private static readonly ModuleHandle moduleHandle;

        // Methods
        static StructConstructorProxyBinder()
        {
            if (typeof(MulticastDelegate) != null)
            {
                moduleHandle = Assembly.GetExecutingAssembly().GetModules()[0].ModuleHandle;
            }
        }

        public static void Bind(int proxyTypeToken, int constructorToken, int declaringTypeToken)
        {
            Type proxyType = null;
            ConstructorInfo target = null;
            try
            {
                proxyType = Type.GetTypeFromHandle(moduleHandle.ResolveTypeHandle(proxyTypeToken));
                object method;
                // 0xffffff means no declaring-type context; any other token is resolved and passed
                // with the constructor handle.
                if (declaringTypeToken == 0xffffff)
                {
                    method = MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(constructorToken));
                }
                else
                {
                    method = MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(constructorToken), moduleHandle.ResolveTypeHandle(declaringTypeToken));
                }
                target = (ConstructorInfo) method;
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
                    ParameterInfo[] parameters = target.GetParameters();
                    int argumentCount = parameters.Length + 1;
                    Type[] argumentTypes = new Type[argumentCount];
                    // The first parameter is a managed reference to the struct, so the constructor
                    // writes its fields into the caller's storage. For a struct constructor S(int,
                    // string), the parameters are (ref S, int, string).
                    argumentTypes[0] = target.DeclaringType.MakeByRefType();
                    int typeIndex = 1;
                    while (typeIndex < argumentCount)
                    {
                        argumentTypes[typeIndex] = parameters[typeIndex - 1].ParameterType;
                        typeIndex++;
                    }
                    // A null return type makes the dynamic method return void, since the struct is
                    // updated through the reference.
                    DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, null, argumentTypes, proxyType, true);
                    ILGenerator generator = dynamicMethod.GetILGenerator();
                    // argumentCount is at least 1 here because of the reference slot, so the first
                    // argument is always loaded.
                    if (argumentCount > 0)
                    {
                        generator.Emit(OpCodes.Ldarg_0);
                    }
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
                    // Using call rather than newobj runs the constructor on the address loaded
                    // first, without allocating a new value.
                    generator.Emit(OpCodes.Call, target);
                    generator.Emit(OpCodes.Ret);
                    Delegate proxy = dynamicMethod.CreateDelegate(field.FieldType);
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
