/*
 * Runs the game scripts outside Unity. Frame sends the per-frame messages and then builds any
 * requested scene, and Jugar turns each command-line step into a touch, button or key press
 * followed by one Frame. Both share the stub's object list, pending scene and pressed key, so
 * objects built in a frame first get Start on the next one.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.SceneManagement;

SceneManager.LoadScene("nivel");
Juego.Frame();
Juego.Jugar(args);

public static class Juego
{
    /// <summary>
    /// HashSet.Add is false for a repeat, so each object gets Start once.
    /// </summary>
    static HashSet<GameObject> iniciados = new();

    public static void Jugar(params string[] pasos)
    {
        foreach (var paso in pasos)
        {
            Console.WriteLine("> " + paso);
            var o = GameObject.Find(paso);
            var jugador = GameObject.Find("Player")?.transform;
            var antes = jugador?.position;
            if (paso == "Escape") Input.pulsada = KeyCode.Escape;
            else if (paso is "jugar" or "salir") o?.SendMessage(paso == "salir" ? paso : "cambiarEscena", null);
            else if (o?.GetComponent<Collider>()?.enabled != false) o?.SendMessage("OnTriggerEnter", jugador?.GetComponent<Collider>());
            Frame();
            if (jugador?.position != antes) Console.WriteLine("Player en " + jugador.position);
        }
    }

    public static void Frame()
    {
        foreach (var metodo in new[] { "Start", "Update", "OnGUI" })
            foreach (var o in GameObject.objetos)
                if (o.activo && (metodo != "Start" || iniciados.Add(o))) o.SendMessage(metodo, null);
        // Cleared after the messages, so a key press set by a step is seen for one frame only.
        Input.pulsada = null;
        if (SceneManager.pendiente is not string escena) return;
        SceneManager.pendiente = null;
        // Every object not marked by DontDestroyOnLoad is dropped before the new scene is built.
        GameObject.objetos.RemoveAll(o => !o.guardado);
        Console.WriteLine("Escena: " + escena);
        if (escena == "final")
        {
            new GameObject("marcadorFinal").AddComponent<marcadorFinal>();
            new GameObject("jugar").AddComponent<boton_salir>().fula = "nivel";
            new GameObject("salir").AddComponent<boton_salir>();
            return;
        }
        var jugador = new GameObject("Player");
        jugador.AddComponent<PlayerScript>().fula = "final";
        jugador.AddComponent<BoxCollider>();
        new GameObject("marcador").AddComponent<marcador>();
        new GameObject("cursor").AddComponent<cursor>();
        var pesa = Sonoro<pesas>("pesa");
        pesa.AddComponent<MeshRenderer>();
        pesa.AddComponent<BoxCollider>();
        Sonoro<donaDulce>("dona");
        Sonoro<muertes>("peligro");
        Caida<reaparicion1>(1);
        Caida<reaparicion2>(2);
        Caida<reaparicion3>(3);
        new GameObject("salida").AddComponent<cambiarEscena>().fula = "final";
        new GameObject("sonidoPesa").AddComponent<sonidoPesa>().musica = new GameObject("musica");

        void Caida<T>(int n) where T : Component, new()
        {
            var caida = new GameObject("caida" + n).AddComponent<T>();
            var punto = new GameObject("punto" + n).transform;
            punto.position = new Vector3(n * 10, 2, 0);
            // Private instance fields of T get the player's transform if named player, else this
            // point; for n = 2 the point sits at (20, 2, 0).
            foreach (var campo in typeof(T).GetFields(BindingFlags.NonPublic | BindingFlags.Instance))
                campo.SetValue(caida, campo.Name == "player" ? jugador.transform : punto);
        }
    }

    static GameObject Sonoro<T>(string nombre) where T : Component, new()
    {
        var o = new GameObject(nombre);
        // Added before T because AddComponent sends Awake at once, so T can already find the
        // AudioSource then.
        o.AddComponent<AudioSource>();
        o.AddComponent<T>();
        return o;
    }
}
