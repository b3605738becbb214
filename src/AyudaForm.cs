/*
 * Builds the help window, a label docked over the whole form with the rules, and hands out one
 * shared instance of it.
 */
using System;
using System.Windows.Forms;

namespace DranoFen
{
	/// <summary>
	/// The help window: how to play, as the game's rules stand in DranoFen.
	/// </summary>
	public class AyudaForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label texto;

		private static AyudaForm instancia = null;

		private AyudaForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the one live window; the caller makes it visible.
		/// </summary>
		public static AyudaForm getInstancia()
		{
			// Closing a shown form disposes it, so a closed window is rebuilt, not reused.
			if (instancia == null || instancia.IsDisposed) {
				instancia = new AyudaForm();
			}
			return instancia;
		}

		private void InitializeComponent()
		{
			this.texto = new System.Windows.Forms.Label();
			this.SuspendLayout();
			this.texto.Dock = System.Windows.Forms.DockStyle.Fill;
			this.texto.Name = "texto";
			this.texto.Padding = new System.Windows.Forms.Padding(10);
			this.texto.Text = "Encuentre los 8 pares escondidos entre las 16 tarjetas: haga clic en una tarjeta y luego en otra.\n\n" +
				"Un par queda descubierto; si no coinciden, las tarjetas se vuelven a tapar.\n\n" +
				"Se cuentan los intentos y el tiempo, desde el primer clic: con menos intentos y menos tiempo, más puntaje.\n\n" +
				"El nivel fija cuánto se ven las tarjetas que no coinciden. En Principiante, al primer error la primera tarjeta queda descubierta.\n\n" +
				"La barra espaciadora pausa el juego. Se guarda el mejor puntaje.";
			this.ClientSize = new System.Drawing.Size(360, 260);
			this.Controls.Add(this.texto);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "AyudaForm";
			this.Text = "Ayuda";
			this.ResumeLayout(false);
		}
	}
}
