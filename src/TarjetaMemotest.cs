using System;
using System.Drawing;
using System.Windows.Forms;

namespace tarjetaMemotest
{
	/// <summary>
	/// One card of the board: a PictureBox that shows the back (reverso), the back lit while the
	/// mouse is over a card that can be picked (reversoSelect), or the face (imagen). Only a
	/// face-down card passes its click on, and only while the board is enabled.
	/// </summary>
	public class TarjetaMemotest : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.PictureBox imagenTarjeta;

		private int id;
		private string cara;
		private Image reverso;
		private Image reversoSelect;
		private Image imagen;
		private bool arriba;
		private EventHandler click;
		/// <summary>
		/// One flag for the whole board: DranoFen clears it through the second card of a try and
		/// sets it again through tarjetas[0] once the try is resolved.
		/// </summary>
		private static bool habilitado = true;

		public TarjetaMemotest()
		{
			InitializeComponent();
		}

		public int Id
		{
			get
			{
				return this.id;
			}
		}

		public string Cara
		{
			get
			{
				return this.cara;
			}
		}

		public bool Habilitado
		{
			get
			{
				return habilitado;
			}
			set
			{
				habilitado = value;
			}
		}

		public void setClick(EventHandler click)
		{
			this.click = click;
		}

		/// <summary>
		/// Deals the card a face and lays it face down. A new game may start while a try is
		/// pending, so the board is enabled again here.
		/// </summary>
		public void initialize(int id, string cara, Image reverso, Image reversoSelect, Image imagen)
		{
			this.id = id;
			this.cara = cara;
			this.reverso = reverso;
			this.reversoSelect = reversoSelect;
			this.imagen = imagen;
			habilitado = true;
			this.reset();
		}

		public void reset()
		{
			this.arriba = false;
			imagenTarjeta.Image = this.reverso;
		}

		public void seleccionar()
		{
			this.arriba = true;
			imagenTarjeta.Image = this.imagen;
		}

		private void imagenTarjeta_Click(object sender, EventArgs e)
		{
			if (!this.arriba && habilitado && this.click != null) {
				this.click(imagenTarjeta, e);
			}
		}

		private void imagenTarjeta_MouseEnter(object sender, EventArgs e)
		{
			if (!this.arriba && habilitado) {
				imagenTarjeta.Image = this.reversoSelect;
			}
		}

		private void imagenTarjeta_MouseLeave(object sender, EventArgs e)
		{
			if (!this.arriba) {
				imagenTarjeta.Image = this.reverso;
			}
		}

		private void InitializeComponent()
		{
			this.imagenTarjeta = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.imagenTarjeta)).BeginInit();
			this.SuspendLayout();
			this.imagenTarjeta.Dock = System.Windows.Forms.DockStyle.Fill;
			this.imagenTarjeta.Name = "imagenTarjeta";
			this.imagenTarjeta.TabStop = false;
			this.imagenTarjeta.Click += new System.EventHandler(this.imagenTarjeta_Click);
			this.imagenTarjeta.MouseEnter += new System.EventHandler(this.imagenTarjeta_MouseEnter);
			this.imagenTarjeta.MouseLeave += new System.EventHandler(this.imagenTarjeta_MouseLeave);
			this.Controls.Add(this.imagenTarjeta);
			this.Name = "TarjetaMemotest";
			((System.ComponentModel.ISupportInitialize)(this.imagenTarjeta)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
