/*
 * Keeps a name and an image together as one mutable pair, and the subclass builds that same pair
 * through the base constructor.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DranoFen
{
	internal class Cara
	{
		private Image imagen;
		private string nombre;

		/// <summary>
		/// Stores both arguments without any checks, so either property may return null.
		/// </summary>
		public Cara(string nombre, Image img)
		{
			this.nombre = nombre;
			this.imagen = img;
		}

		public string Nombre
		{
			get
			{
				return this.nombre;
			}
			set
			{
				this.nombre = value;
			}
		}

		public Image Imagen
		{
			get
			{
				return this.imagen;
			}
			set
			{
				this.imagen = value;
			}
		}
	}

	/// <summary>
	/// A big face, shown in imagen_seleccion beside the board.
	/// </summary>
	internal class CaraGrande : Cara
	{
		public CaraGrande(string nombre, Image img) : base(nombre, img)
		{
		}
	}
}
