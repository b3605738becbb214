using System;
using System.Windows.Forms;

namespace DranoFen
{
	/// <summary>
	/// The levels as nivelJuego and setNivel1..3 number them.
	/// </summary>
	public enum Nivel
	{
		Principiante = 1,
		Intermedio = 2,
		Avanzado = 3
	}

	/// <summary>
	/// Asks the player to confirm a level change from the menu. Accepting stores the level and
	/// starts a new game; cancelling or closing puts the menu checks back.
	/// </summary>
	public class CambioNivel : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label mensaje;
		private System.Windows.Forms.Button aceptar;
		private System.Windows.Forms.Button cancelar;

		private static CambioNivel instancia = null;
		private DranoFen padre;
		private int nivel;

		private CambioNivel()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the one live dialog, set for nivel, and shows it.
		/// </summary>
		public static CambioNivel getInstancia(DranoFen padre, int nivel)
		{
			if (instancia == null || instancia.IsDisposed) {
				instancia = new CambioNivel();
			}
			instancia.padre = padre;
			instancia.nivel = nivel;
			instancia.mensaje.Text = "¿Cambiar al nivel " + (Nivel)nivel + "?\nSe comenzará un nuevo juego.";
			instancia.Show();
			return instancia;
		}

		private void aceptar_Click(object sender, EventArgs e)
		{
			switch ((Nivel)nivel) {
				case Nivel.Principiante:
					padre.setNivel1();
					break;
				case Nivel.Intermedio:
					padre.setNivel2();
					break;
				case Nivel.Avanzado:
					padre.setNivel3();
					break;
			}
			padre.nuevoJuego();
			this.Close();
		}

		private void cancelar_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void CambioNivel_FormClosed(object sender, FormClosedEventArgs e)
		{
			// After an accept the checks already show the new level, so this only matters when
			// the level stays.
			padre.sinCambioNiveles();
		}

		private void InitializeComponent()
		{
			this.mensaje = new System.Windows.Forms.Label();
			this.aceptar = new System.Windows.Forms.Button();
			this.cancelar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.mensaje.Location = new System.Drawing.Point(12, 12);
			this.mensaje.Name = "mensaje";
			this.mensaje.Size = new System.Drawing.Size(256, 40);
			this.aceptar.Location = new System.Drawing.Point(56, 64);
			this.aceptar.Name = "aceptar";
			this.aceptar.Size = new System.Drawing.Size(80, 26);
			this.aceptar.Text = "Aceptar";
			this.aceptar.Click += new System.EventHandler(this.aceptar_Click);
			this.cancelar.Location = new System.Drawing.Point(144, 64);
			this.cancelar.Name = "cancelar";
			this.cancelar.Size = new System.Drawing.Size(80, 26);
			this.cancelar.Text = "Cancelar";
			this.cancelar.Click += new System.EventHandler(this.cancelar_Click);
			this.AcceptButton = this.aceptar;
			this.CancelButton = this.cancelar;
			this.ClientSize = new System.Drawing.Size(280, 102);
			this.Controls.Add(this.mensaje);
			this.Controls.Add(this.aceptar);
			this.Controls.Add(this.cancelar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "CambioNivel";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Cambio de nivel";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CambioNivel_FormClosed);
			this.ResumeLayout(false);
		}
	}
}
