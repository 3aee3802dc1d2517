/*
 * Checks the game through Juego: each test gets a fresh level from the constructor, then reads the
 * captured console or object state after a list of steps. Statics such as Cursor and objects kept
 * by DontDestroyOnLoad are not reset between tests.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class JuegoTest
{
    System.IO.StringWriter consola = new();
    PlayerScript jugador;

    public JuegoTest()
    {
        // All console output goes to consola so tests can search the printed text.
        System.Console.SetOut(consola);
        SceneManager.LoadScene("nivel");
        Juego.Frame();
        jugador = GameObject.Find("Player").GetComponent<PlayerScript>();
    }

    [Fact]
    public void LaPesaDaUnPuntoSoloAlPlayerYSeApagaYOtroCuerpoNoSale()
    {
        var pesa = GameObject.Find("pesa");
        // A collider outside the Player, offered to the weight and the exit before the player
        // touches the weight.
        var roca = new GameObject("roca").AddComponent<BoxCollider>();
        pesa.SendMessage("OnTriggerEnter", roca);
        GameObject.Find("salida").SendMessage("OnTriggerEnter", roca);
        Juego.Jugar("pesa");
        Assert.Equal(1, jugador.puntos);
        Assert.False(pesa.GetComponent<MeshRenderer>().enabled || pesa.GetComponent<BoxCollider>().enabled);
    }

    [Fact]
    public void LaDonaQuitaUnPuntoYElPeligroSumaUnaMuerte()
    {
        Juego.Jugar("pesa", "dona", "peligro");
        Assert.Equal((0, 1), (jugador.puntos, jugador.muertes));
    }

    [Theory]
    [InlineData(true, "peligro", "peligro", "peligro")]
    [InlineData(true, "dona")]
    [InlineData(false, "peligro", "peligro")]
    public void AlPerderSeMuestraElCursorYSeCargaElFinal(bool pierde, params string[] pasos)
    {
        // While inactive, the cursor object gets no frame messages, and Cursor.visible starts
        // false.
        GameObject.Find("cursor").SetActive(false);
        Cursor.visible = false;
        Juego.Jugar(pasos);
        Assert.Equal((pierde, pierde), (Cursor.visible, GameObject.Find("marcadorFinal") != null));
    }

    [Fact]
    public void CadaCaidaLlevaASuPuntoDeReaparicion()
    {
        for (var n = 1; n <= 3; n++)
        {
            Juego.Jugar("caida" + n);
            // For n = 3 the point and the player end at (30, 2, 0).
            Assert.Equal(GameObject.Find("punto" + n).transform.position, jugador.transform.position);
        }
    }

    [Fact]
    public void ElMarcadorSeConservaYElFinalMuestraSuPuntuacion()
    {
        // Frame builds the final scene after sending its messages, so the trailing Escape step
        // gives the final scoreboard its first OnGUI.
        Juego.Jugar("pesa", "peligro", "peligro", "peligro", "Escape");
        Assert.Contains("Puntuación : 1\nMuertes : 3\nEscena: final", consola.ToString());
        Assert.Contains("Puntuación final : 1\nMuertes finales : 3", consola.ToString());
    }

    [Fact]
    public void LosBotonesSalenYVuelvenAJugar()
    {
        Juego.Jugar("salida", "salir", "jugar");
        Assert.Contains("El juego se cierra", consola.ToString());
        Assert.NotNull(GameObject.Find("Player"));
    }

    [Fact]
    public void ElCursorSeLiberaConEscape()
    {
        Cursor.lockState = CursorLockMode.Locked;
        Cursor.visible = false;
        Juego.Jugar("Escape");
        Assert.Equal((CursorLockMode.None, true), (Cursor.lockState, Cursor.visible));
    }

    [Fact]
    public void LaMusicaSeApagaTrasUnFrame()
    {
        // The constructor's Frame sent its messages before building the level, so this is the
        // first frame its objects get.
        Juego.Frame();
        Assert.Null(GameObject.Find("musica"));
    }
}
