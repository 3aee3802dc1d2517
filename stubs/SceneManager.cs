// Stand-in for Unity's SceneManager.
namespace UnityEngine.SceneManagement;
public static class SceneManager
{
    internal static string pendiente;
    /// <summary>
    /// Only stores the name; Juego.Frame builds the scene, unlike Unity, which loads it from the
    /// build.
    /// </summary>
    public static void LoadScene(string nombre) => pendiente = nombre;
}
