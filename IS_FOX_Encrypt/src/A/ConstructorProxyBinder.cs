/*
 * Fills every static non-public field of a proxy type with a delegate that creates objects through
 * one target constructor. Bind resolves the proxy type and the constructor from metadata tokens in
 * the executing assembly's first module, using the module handle that the static constructor
 * captures once. For each field it emits a dynamic method that takes the constructor's parameters,
 * loads each argument in order, runs newobj and returns the new object. It then stores a delegate
 * of the field's type in that field.
 */
namespace A
{
    using System;
    using System.Reflection;
    using System.Reflection.Emit;

    internal class ConstructorProxyBinder
    {
        // Fields
        private static readonly ModuleHandle moduleHandle;

        // Methods
        static ConstructorProxyBinder()
        {
            if (typeof(MulticastDelegate) != null)
            {
                // Only the first module is resolved against, so every token given to Bind must
                // come from that module.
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
                // 0xffffff selects plain resolution; any other value is resolved as a type handle
                // and passed as the declaring-type context for the constructor.
                if (declaringTypeToken == 0xffffff)
                {
                    method = MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(constructorToken));
                }
                else
                {
                    method = MethodBase.GetMethodFromHandle(moduleHandle.ResolveMethodHandle(constructorToken), moduleHandle.ResolveTypeHandle(declaringTypeToken));
                }
                // The cast throws if the token names a method rather than a constructor, and that
                // exception reaches the caller, like any resolution failure.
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
                    int argumentCount = parameters.Length;
                    Type[] argumentTypes = new Type[argumentCount];
                    int typeIndex = 0;
                    while (typeIndex < argumentCount)
                    {
                        argumentTypes[typeIndex] = parameters[typeIndex].ParameterType;
                        typeIndex++;
                    }
                    // The method is attached to the proxy type with visibility checks skipped, and
                    // it returns the constructor's declaring type.
                    DynamicMethod dynamicMethod = new DynamicMethod(string.Empty, target.DeclaringType, argumentTypes, proxyType, true);
                    ILGenerator generator = dynamicMethod.GetILGenerator();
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
                            // Arguments from index 4 upward use the short form, whose operand is a
                            // byte index.
                            generator.Emit(OpCodes.Ldarg_S, (byte) argumentIndex);
                            argumentIndex++;
                        }
                    }
                    generator.Emit(OpCodes.Newobj, target);
                    generator.Emit(OpCodes.Ret);
                    // A field whose delegate type does not fit this signature makes CreateDelegate
                    // throw; the empty catch leaves that field unset and the loop goes on.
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
