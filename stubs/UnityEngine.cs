// Stand-in for the Unity engine: the members that the scripts and the example call.
using System.Reflection;
namespace UnityEngine;
public class Object
{
    /// <summary>
    /// Casts to GameObject, so passing a component throws here; Unity accepts one and keeps its
    /// object.
    /// </summary>
    public static void DontDestroyOnLoad(Object o) => ((GameObject)o).guardado = true;
}
public class Component : Object
{
    public GameObject gameObject;
    public Transform transform => gameObject.transform;
    public string name => gameObject.name;
    public T GetComponent<T>() => gameObject.GetComponent<T>();
}
public class MonoBehaviour : Component { }
public class Transform : Component { public Vector3 position; }
public class Collider : Component { public bool enabled = true; }
public class BoxCollider : Collider { }
public class MeshRenderer : Component { public bool enabled = true; }
public class AudioSource : Component { public void Play() => Console.WriteLine(name + " suena"); }
public record struct Vector3(float x, float y, float z);
public class GameObject : Object
{
    internal static List<GameObject> objetos = new();
    internal bool activo = true, guardado;
    List<Component> componentes = new();
    public string name;
    public Transform transform;
    public GameObject(string name)
    {
        this.name = name;
        objetos.Add(this);
        transform = AddComponent<Transform>();
    }
    public static GameObject Find(string name) => objetos.Find(o => o.activo && o.name == name);
    public T GetComponent<T>() => componentes.OfType<T>().FirstOrDefault();
    /// <summary>
    /// Only sets the flag; unlike Unity, no OnEnable or OnDisable is sent.
    /// </summary>
    public void SetActive(bool valor) => activo = valor;
    public T AddComponent<T>() where T : Component, new()
    {
        var c = new T { gameObject = this };
        componentes.Add(c);
        Llamar(c, "Awake", null);
        return c;
    }
    /// <summary>
    /// Methods missing on every component are skipped silently, while Unity's default logs an error
    /// when no receiver exists.
    /// </summary>
    public void SendMessage(string metodo, object valor) => componentes.ForEach(c => Llamar(c, metodo, valor));
    static void Llamar(Component c, string metodo, object valor)
    {
        var m = c.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        try { m?.Invoke(c, m.GetParameters().Length == 0 ? null : new[] { valor }); }
        catch (TargetInvocationException e) { Console.WriteLine(e.InnerException.Message); }
    }
}
public enum CursorLockMode { None, Locked }
public static class Cursor { public static bool visible = true; public static CursorLockMode lockState; }
public enum KeyCode { Escape }
public static class Input { internal static KeyCode? pulsada; public static bool GetKeyDown(KeyCode tecla) => pulsada == tecla; }
public record struct Rect(float x, float y, float width, float height);
public record struct Color(float r, float g, float b, float a) { public static Color white = new(1, 1, 1, 1); }
public class GUIStyleState { public Color textColor; }
public class GUIStyle { public int fontSize; public GUIStyleState normal = new(); }
public static class GUI { public static void Label(Rect posicion, string texto, GUIStyle estilo) => Console.WriteLine(texto); }
public static class GUILayout { public static void BeginVertical() { } public static void EndVertical() { } }
public class SerializeField : Attribute { }
public static class Application { public static void Quit() => Console.WriteLine("El juego se cierra"); }
