/// <summary>
/// Gives each closed type T one instance, created when its static field is initialised and shared
/// process-wide.
/// </summary>
public class SingletonNoMono<T> where T : new()
{
    public static T Instance { get; } = new T();
}
