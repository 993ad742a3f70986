using System;

// ==================== Common Singleton ==============================
public class Singleton<T> where T : class, new()
{
    // Readonly static члена автоматически инициализируемого
    private static readonly T singleton = Activator.CreateInstance<T>();

    // Статическое свойство, для обращения к экземпляру класса Singleton
    public static T I 
    {
        // Created once, when the type is first used, through the parameterless constructor.
        get => singleton;
    }
}
