/// <summary>
/// Holds one shared T, made on first use.
/// </summary>
public class SingletonBase<T> where T : new() {
	private static T instance;

	public static T Instance { get { return instance ??= new T(); } }
}
