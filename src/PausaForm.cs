using System;
using System.Windows.Forms;

namespace DranoFen
{
	/// <summary>
	/// The sign shown while the game is paused. Its one button resumes through padre.pausar(), and
	/// so does Space, on the key going down as it paused. The button takes no focus: under Mono a
	/// focused button clicks on a Space going up, and the Space that paused comes up here.
	/// </summary>
	public class PausaForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label mensaje;
		private System.Windows.Forms.Button continuar;

		private static PausaForm instancia = null;
		private DranoFen padre;

		private PausaForm()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Returns the one live dialog for padre.
		/// </summary>
		public static PausaForm getPausa(DranoFen padre)
		{
			if (instancia == null || instancia.IsDisposed) {
				instancia = new PausaForm();
			}
			instancia.padre = padre;
			return instancia;
		}

		public void quitarPausa()
		{
			this.Hide();
		}

		private void continuar_Click(object sender, EventArgs e)
		{
			padre.pausar();
		}

		private void PausaForm_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == ' ') {
				padre.pausar();
			}
		}

		private void InitializeComponent()
		{
			this.mensaje = new System.Windows.Forms.Label();
			this.continuar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.mensaje.Location = new System.Drawing.Point(12, 12);
			this.mensaje.Name = "mensaje";
			this.mensaje.Size = new System.Drawing.Size(176, 20);
			this.mensaje.Text = "Juego en pausa";
			this.mensaje.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.continuar.Location = new System.Drawing.Point(50, 40);
			this.continuar.Name = "continuar";
			this.continuar.Size = new System.Drawing.Size(100, 26);
			this.continuar.TabStop = false;
			this.continuar.Text = "Continuar";
			this.continuar.Click += new System.EventHandler(this.continuar_Click);
			this.ClientSize = new System.Drawing.Size(200, 78);
			this.Controls.Add(this.mensaje);
			this.Controls.Add(this.continuar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "PausaForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "Pausa";
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.PausaForm_KeyPress);
			this.ResumeLayout(false);
		}
	}
}
