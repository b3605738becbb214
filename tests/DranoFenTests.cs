/*
 * Drives the DranoFen form by invoking its protected event methods through reflection: card
 * clicks, key presses and the cronometro's tick. Each test starts with a Spanish culture and no
 * saved registry key, then opens a fresh form through abrir. A card counts as face up when the
 * top-left pixel of its picture differs from the back's. pares groups the cards by Cara, so a test
 * can choose matching or mismatching cards, and TearDown disposes every open form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;
using tarjetaMemotest;

namespace DranoFen.Tests
{
	/// <summary>
	/// Works the game through the form as Program creates it: its cards' clicks, its menu, its
	/// keys and its cronometro's tick.
	/// </summary>
	[TestFixture, RequiresSTA]
	public class DranoFenTests
	{
		private const string clave = "Software\\DranoFen";
		private DranoFen juego;
		/// <summary>
		/// Top-left pixel of the back, taken in abrir while every card is still face down; arriba
		/// treats any other colour as face up.
		/// </summary>
		private Color reverso;

		[SetUp]
		public void preparar()
		{
			// A fixed culture selects the Spanish images and score text; the Portuguese test
			// overrides it.
			Thread.CurrentThread.CurrentCulture = new CultureInfo("es-AR");
			// Passing false means a missing key raises no error; removing the key makes each test
			// start with no saved level or best score.
			Registry.CurrentUser.DeleteSubKeyTree(clave, false);
		}

		[TearDown]
		public void cerrar()
		{
			// The forms are copied to a list first, because disposing a form removes it from
			// OpenForms while it is being enumerated.
			foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
				f.Dispose();
			}
		}

		[Test]
		public void alAbrirReparteOchoParesTapadosYCreaLaClave()
		{
			abrir();
			List<TarjetaMemotest[]> p = pares();
			Assert.AreEqual(8, p.Count);
			Assert.IsTrue(p.All(par => par.Length == 2));
			Assert.IsTrue(tarjetas().All(t => !arriba(t)));
			Assert.AreEqual("0", texto("cantPares"));
			Assert.AreEqual("00:00", texto("tiempo"));
			Assert.AreEqual("0", texto("intentos"));
			Assert.IsTrue(item("principianteToolStripMenuItem").Checked);
			Assert.AreEqual("1", leer("Level"));
			Assert.AreEqual("0", leer("Max"));
		}

		[Test]
		public void unaPartidaEnteraDaElPuntajeYGuardaElMejor()
		{
			guardar("Max", "100");
			abrir();
			List<TarjetaMemotest[]> p = pares();
			// p[0][0] and p[1][0] miss. In Principiante p[0][0] stays up, so p[0][1] completes
			// pair 0 on the second try, and the seven other pairs add seven more, for 9 in all.
			clic(p[0][0]);
			clic(p[1][0]);
			resolver();
			clic(p[0][1]);
			resolver();
			// p[1][0] went back down on the miss, so pair 1 is played again from both of its
			// cards.
			jugar(p.Skip(1));
			// 9 tries in no counted second: 1000 + (8 * 100 * 1) / (9 * 2) + 600 * 1.
			Assert.AreEqual("Tu puntaje fue 1644", texto("mensajePuntaje"));
			Assert.AreEqual("1644", texto("puntajeMax"));
			Assert.AreEqual("1644", leer("Max"));
			Assert.IsTrue(juego.Controls["fondoFin"].Visible);

			// Jugar deals again; the preview must match each card, faces 18 and 19 among them.
			guardar("Max", "5000");
			HashSet<string> vistas = new HashSet<string>();
			// Deals at most 40 times, until faces 18 and 19 have both appeared. Each perfect game
			// of 8 tries scores 1000 + 800 / 16 + 600 = 1650, which is below the saved 5000, so
			// the best score stays.
			for (int partida = 0; partida < 40 && vistas.Count < 2; partida++) {
				clic(juego.Controls["botonJugar"]);
				Assert.IsFalse(juego.Controls["fondoFin"].Visible);
				vistas.UnionWith(tarjetas().Select(t => t.Cara).Where(c => c == "imagen18" || c == "imagen19"));
				jugar(pares());
				Assert.AreEqual("Tu puntaje fue 1650", texto("mensajePuntaje"));
				Assert.AreEqual("5000", texto("puntajeMax"));
			}
			Assert.AreEqual(2, vistas.Count);
			Assert.AreEqual("5000", leer("Max"));
		}

		[Test]
		public void enPrincipianteElPrimerFalloTapaSoloLaSegunda()
		{
			abrir();
			List<TarjetaMemotest[]> p = pares();
			clic(p[0][0]);
			clic(p[1][0]);
			Assert.AreEqual(1300, cronometro().Interval);
			resolver();
			// p[0][0] stays up after the first miss. Clicking p[2][0] makes it the first card of a
			// second try, and that miss covers both cards.
			Assert.IsTrue(arriba(p[0][0]));
			Assert.IsFalse(arriba(p[1][0]));
			clic(p[2][0]);
			resolver();
			Assert.IsFalse(arriba(p[0][0]));
			Assert.IsFalse(arriba(p[2][0]));
			Assert.AreEqual("2", texto("intentos"));
		}

		[Test]
		public void enIntermedioUnFalloTapaAmbas()
		{
			// The level is saved before the form opens, so it is read from the registry at start.
			guardar("Level", "2");
			abrir();
			Assert.IsTrue(item("intermedioToolStripMenuItem").Checked);
			List<TarjetaMemotest[]> p = pares();
			clic(p[0][0]);
			clic(p[1][0]);
			Assert.AreEqual(1000, cronometro().Interval);
			resolver();
			Assert.IsFalse(arriba(p[0][0]));
			Assert.IsFalse(arriba(p[1][0]));
		}

		[Test]
		public void losClicsEnTarjetasArribaOMientrasSeEsperaNoCambianNada()
		{
			abrir();
			List<TarjetaMemotest[]> p = pares();
			clic(p[0][0]);
			// A second click on a face-up card is ignored and counts no try.
			clic(p[0][0]);
			Assert.AreEqual("0", texto("intentos"));
			clic(p[0][1]);
			resolver();
			clic(p[0][0]);
			// Pair 1 is counted at its second click, before any tick. The tick is left pending, so
			// the next click falls while the board waits.
			clic(p[1][0]);
			clic(p[1][1]);
			Assert.AreEqual("2", texto("cantPares"));
			clic(p[2][0]);
			Assert.IsFalse(arriba(p[2][0]));
			Assert.AreEqual("2", texto("intentos"));
		}

		[Test]
		public void nuevoJuegoConUnIntentoPendienteReparteUnaPartidaJugable()
		{
			abrir();
			List<TarjetaMemotest[]> p = pares();
			jugar(p.Take(1));
			// This leaves a mismatched try unresolved, with the board disabled, when the new game
			// is dealt.
			clic(p[1][0]);
			clic(p[2][0]);
			item("nuevoJuegoToolStripMenuItem").PerformClick();
			Assert.AreEqual("0", texto("cantPares"));
			Assert.AreEqual("0", texto("intentos"));
			Assert.IsTrue(tarjetas().All(t => !arriba(t)));
			// pares is read again because the new deal reassigns the faces; a pair that counts
			// shows the board is enabled again.
			jugar(pares().Take(1));
			Assert.AreEqual("1", texto("cantPares"));
		}

		[Test]
		public void enPortuguesLasImagenesYElPuntajeSonPortugueses()
		{
			Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
			abrir();
			// The form's own background is the Spanish board.
			Assert.AreNotEqual(color(juego.BackgroundImage), color(((PictureBox)juego.Controls["fondo"]).Image));
			jugar(pares());
			Assert.AreEqual("Sua pontuação foi 1650", texto("mensajePuntaje"));
		}

		[Test]
		public void elRelojArrancaConElPrimerClic()
		{
			abrir();
			esperar(1200);
			Assert.AreEqual("00:00", texto("tiempo"));
			clic(tarjetas()[0]);
			esperarCambioDelReloj();
			Assert.AreEqual("00:01", texto("tiempo"));
		}

		[Test]
		public void laPausaDetieneElRelojYNoCuentaSuTiempo()
		{
			abrir();
			// Before the first card is clicked, neither the menu item nor Space leaves a pause:
			// the item ends unchecked and the form owns no pause dialog.
			item("pausaToolStripMenuItem").PerformClick();
			teclear(' ');
			Assert.IsFalse(item("pausaToolStripMenuItem").Checked);
			Assert.IsEmpty(juego.OwnedForms);

			clic(tarjetas()[0]);
			teclear(' ');
			PausaForm pausa = juego.OwnedForms.OfType<PausaForm>().Single();
			Assert.IsTrue(pausa.Visible);
			// While the game is paused, a card click turns nothing, and 2.2 s of pumped messages
			// add no second.
			clic(tarjetas()[1]);
			Assert.IsFalse(arriba(tarjetas()[1]));
			esperar(2200);
			Assert.AreEqual("00:00", texto("tiempo"));

			// The dialog's only button resumes the game, and the clock then counts on.
			pausa.Controls.OfType<Button>().Single().PerformClick();
			Assert.IsFalse(pausa.Visible);
			esperarCambioDelReloj();
			Assert.AreEqual("00:01", texto("tiempo"));
		}

		[Test]
		public void aceptarAvanzadoGuardaElNivelYReparteDeNuevo()
		{
			abrir();
			List<TarjetaMemotest[]> p = pares();
			jugar(p.Take(1));
			item("avansadoToolStripMenuItem").PerformClick();
			boton(juego.OwnedForms.OfType<CambioNivel>().Single(), "Aceptar").PerformClick();
			Assert.AreEqual("3", leer("Level"));
			Assert.IsFalse(item("principianteToolStripMenuItem").Checked);
			Assert.IsFalse(item("intermedioToolStripMenuItem").Checked);
			Assert.IsTrue(item("avansadoToolStripMenuItem").Checked);
			Assert.AreEqual("0", texto("cantPares"));
			p = pares();
			clic(p[0][0]);
			clic(p[1][0]);
			Assert.AreEqual(700, cronometro().Interval);
		}

		[Test]
		public void cancelarElCambioDejaElNivelYLasMarcas()
		{
			abrir();
			item("intermedioToolStripMenuItem").PerformClick();
			// Cancelling closes the dialog, and its closing handler puts the menu checks back to
			// the stored level.
			boton(juego.OwnedForms.OfType<CambioNivel>().Single(), "Cancelar").PerformClick();
			Assert.AreEqual("1", leer("Level"));
			Assert.IsTrue(item("principianteToolStripMenuItem").Checked);
			Assert.IsFalse(item("intermedioToolStripMenuItem").Checked);
		}

		[Test]
		public void ayudaMuestraLaVentanaTambienDespuesDeCerrarla()
		{
			abrir();
			item("ayudaToolStripMenuItem").PerformClick();
			AyudaForm ayuda = Application.OpenForms.OfType<AyudaForm>().Single();
			Assert.IsTrue(ayuda.Visible);
			// Closing disposes the window, so the second menu click must get a new one from
			// getInstancia.
			ayuda.Close();
			item("ayudaToolStripMenuItem").PerformClick();
			Assert.IsTrue(Application.OpenForms.OfType<AyudaForm>().Single().Visible);
		}

		[Test]
		public void salirCierraElPrograma()
		{
			abrir();
			item("salirToolStripMenuItem").PerformClick();
			Assert.AreEqual(0, Application.OpenForms.Count);
		}

		private void abrir()
		{
			juego = new DranoFen();
			juego.Show();
			reverso = vista(tarjetas()[0]);
		}

		private List<TarjetaMemotest> tarjetas()
		{
			return juego.Controls.OfType<TarjetaMemotest>().ToList();
		}

		private List<TarjetaMemotest[]> pares()
		{
			// Groups come in the order of each face's first card in Controls; a full deal gives
			// eight groups of two.
			return tarjetas().GroupBy(t => t.Cara).Select(g => g.ToArray()).ToList();
		}

		/// <summary>
		/// Turns each pair, checking that the preview shows the face of the card just turned.
		/// </summary>
		private void jugar(IEnumerable<TarjetaMemotest[]> p)
		{
			foreach (TarjetaMemotest[] par in p) {
				foreach (TarjetaMemotest t in par) {
					clic(t);
					// The preview must show the same top-left pixel as the card just turned; the
					// face name serves as the failure message.
					Assert.AreEqual(vista(t), color(((PictureBox)juego.Controls["imagen_seleccion"]).Image), t.Cara);
				}
				resolver();
			}
		}

		private bool arriba(TarjetaMemotest t)
		{
			return vista(t) != reverso;
		}

		private static Color vista(TarjetaMemotest t)
		{
			return color(((PictureBox)t.Controls[0]).Image);
		}

		private static Color color(Image imagen)
		{
			return ((Bitmap)imagen).GetPixel(0, 0);
		}

		private static void invocar(object objeto, Type tipo, string metodo, EventArgs e)
		{
			// GetMethod on Control finds the protected On method declared there, and Invoke
			// dispatches virtually, so the event fires as it would from real input.
			tipo.GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objeto, new object[] { e });
		}

		private static void clic(Control control)
		{
			// A card's click handler sits on its inner PictureBox, so a click on a card goes to
			// Controls[0].
			invocar(control is TarjetaMemotest ? control.Controls[0] : control, typeof(Control), "OnClick", EventArgs.Empty);
		}

		private void teclear(char tecla)
		{
			invocar(juego, typeof(Control), "OnKeyPress", new KeyPressEventArgs(tecla));
		}

		private System.Windows.Forms.Timer cronometro()
		{
			return (System.Windows.Forms.Timer)typeof(DranoFen).GetField("cronometro", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(juego);
		}

		private void resolver()
		{
			// The timer must be running, which means a try is pending; OnTick then resolves the
			// try at once instead of after Interval ms.
			Assert.IsTrue(cronometro().Enabled);
			invocar(cronometro(), typeof(System.Windows.Forms.Timer), "OnTick", EventArgs.Empty);
		}

		private ToolStripMenuItem item(string nombre)
		{
			ToolStripItem arriba = juego.MainMenuStrip.Items[nombre];
			// Items[nombre] gives null for an item that is not at the top level, which is then
			// looked up in the first top menu's drop-down.
			return (ToolStripMenuItem)(arriba ?? ((ToolStripMenuItem)juego.MainMenuStrip.Items[0]).DropDownItems[nombre]);
		}

		private static Button boton(Form dialogo, string texto)
		{
			return dialogo.Controls.OfType<Button>().Single(b => b.Text == texto);
		}

		private string texto(string control)
		{
			return juego.Controls[control].Text;
		}

		private static void guardar(string nombre, string valor)
		{
			using (RegistryKey key = Registry.CurrentUser.CreateSubKey(clave)) {
				key.SetValue(nombre, valor);
			}
		}

		private static string leer(string nombre)
		{
			using (RegistryKey key = Registry.CurrentUser.OpenSubKey(clave)) {
				return (string)key.GetValue(nombre);
			}
		}

		private static void esperar(int milisegundos)
		{
			DateTime fin = DateTime.Now.AddMilliseconds(milisegundos);
			// DoEvents lets the form's timers tick while the test thread waits.
			while (DateTime.Now < fin) {
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}

		private void esperarCambioDelReloj()
		{
			DateTime fin = DateTime.Now.AddSeconds(3);
			// Polls until the clock leaves 00:00 or 3 s pass; on a timeout the caller's assert on
			// 00:01 fails.
			while (texto("tiempo") == "00:00" && DateTime.Now < fin) {
				Application.DoEvents();
				Thread.Sleep(10);
			}
		}
	}
}
