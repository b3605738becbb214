/*
 * Runs a card-matching game in a Windows Forms window. The constructor builds the face lists and
 * sixteen card controls once, then nuevoJuego shuffles and deals eight pairs onto those same
 * controls. Clicks go through Tarjeta_Click, which holds at most two picked cards and arms the
 * one-shot cronometro timer. cronometro_Tick then clears the pair or flips it back, and calls
 * finJuego once eight pairs are found. A second timer refreshes the clock through showTiempo,
 * which subtracts paused time kept in totalPausado. Level and best score are read and written as
 * strings through the registry helpers.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using tarjetaMemotest;

namespace DranoFen
{
	/// <summary>
	/// Main form. It lays out a 4x4 board of 16 cards, deals 8 random face pairs each game, times
	/// and scores the match, and keeps the level and best score under HKCU\Software\DranoFen.
	/// </summary>
	public class DranoFen : System.Windows.Forms.Form
	{
		/// <summary>
		/// One-shot delay timer. Tarjeta_Click sets its interval and enables it after a second card
		/// is picked, and cronometro_Tick turns it off again on its first tick.
		/// </summary>
		private System.Windows.Forms.Timer cronometro;
		private System.Windows.Forms.PictureBox fondo;
		private System.Windows.Forms.Label cantPares;
		/// <summary>
		/// Clock timer. It is enabled on the first card click of a game, and each tick redraws the
		/// elapsed time through showTiempo.
		/// </summary>
		private System.Windows.Forms.Timer timer;
		private System.Windows.Forms.Label tiempo;
		private System.Windows.Forms.Label intentos;
		private System.Windows.Forms.MenuStrip menuStrip1;
		private System.Windows.Forms.ToolStripMenuItem menuToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem nuevoJuegoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem principianteToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem intermedioToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem avansadoToolStripMenuItem;
		private System.Windows.Forms.ToolStripMenuItem salirToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
		private System.Windows.Forms.ToolStripMenuItem ayudaToolStripMenuItem;
		private System.Windows.Forms.PictureBox fondoFin;
		private System.Windows.Forms.PictureBox botonJugar;
		private System.Windows.Forms.Label mensajePuntaje;
		private System.Windows.Forms.Label puntajeMax;
		private System.Windows.Forms.ToolStripMenuItem pausaToolStripMenuItem;
		private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
		private System.Windows.Forms.PictureBox imagen_seleccion;
		private System.Windows.Forms.PictureBox boton_sitio;

		/// <summary>
		/// The first card picked in the current attempt. It is null when no card is pending.
		/// </summary>
		TarjetaMemotest tarjeta1 = null;
		/// <summary>
		/// The second card picked. It is non-null only between the second click and the following
		/// cronometro_Tick.
		/// </summary>
		TarjetaMemotest tarjeta2 = null;
		/// <summary>
		/// Current level, from 1 to 3. It is loaded from the registry in nuevoJuego and multiplies
		/// every part of the score in finJuego.
		/// </summary>
		private int nivelJuego = 1;
		/// <summary>
		/// Milliseconds a mismatched pair stays face up before cronometro_Tick handles it. It is
		/// set per level in nuevoJuego: 1300, 1000 or 700.
		/// </summary>
		private int tiempoMuestra = 0;
		/// <summary>
		/// Second picks made against the current first card. It is reset to 0 whenever a new first
		/// card is chosen, and level 1 uses it to keep that first card up after one miss.
		/// </summary>
		private int intentosPar = 0;
		private ArrayList tarjetas;
		private ArrayList caras;
		private ArrayList caras_grandes;
		/// <summary>
		/// True while a picked pair waits for cronometro_Tick. Tarjeta_Click ignores every click
		/// while it is set.
		/// </summary>
		private bool pensando;
		private int cantTarjetas;
		private int cantTarjetasFila;
		/// <summary>
		/// False until the first card click of a game. Pausing by key or menu is allowed only once
		/// it is true.
		/// </summary>
		private bool primerClick;
		private bool pausado;
		/// <summary>
		/// Set at the end of nuevoJuego, so the first card click knows a dealt game exists and
		/// starts the clock.
		/// </summary>
		private bool nuevo_juego;   
		private DateTime inicio_pausa;
		/// <summary>
		/// Total time spent paused in the current game. showTiempo subtracts it from the time
		/// elapsed since dateInicioPartida.
		/// </summary>
		private TimeSpan totalPausado;
		private TimeSpan tiempo_pausa;
		/// <summary>
		/// Pairs matched so far. Reaching 8 in cronometro_Tick ends the game.
		/// </summary>
		private int paresPartida;
		/// <summary>
		/// Completed two-card attempts in the game. It is shown in the intentos label and divides
		/// the pair bonus in finJuego.
		/// </summary>
		private int contIntentosPartida = 0;
		private DateTime dateInicioPartida;
		private long puntajePartida;
		/// <summary>
		/// Elapsed playing seconds last computed by showTiempo. finJuego uses it for the time part
		/// of the score.
		/// </summary>
		private long tiempoPartida;
		private AyudaForm ayuda = null;
		private CambioNivel cambioNivelForm = null;
		private PausaForm cartelPausa = null;
		
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the form once. It picks Portuguese or default artwork from the culture, seeds the
		/// registry, fills the 24 small faces and 24 large faces, and creates the sixteen card
		/// controls. It finishes by dealing the first game.
		/// </summary>
		public DranoFen()
		{
			InitializeComponent();
			
			TarjetaMemotest tarjetaT;

			// The first two letters of the current culture name select the Portuguese image set.
			// Every other culture gets the default images.
			if (Thread.CurrentThread.CurrentCulture.ToString().Substring(0,2).Equals("pt")) {
				fondo.Image = global::DranoFen.Properties.Resources.tablero_fondo_horizontal_por;
				fondo.InitialImage = global::DranoFen.Properties.Resources.tablero_fondo_horizontal_por;
				fondoFin.Image = global::DranoFen.Properties.Resources.tablero_fin_por_r1_c1_por;
				fondoFin.InitialImage = global::DranoFen.Properties.Resources.tablero_fin_por_r1_c1_por;
				botonJugar.Image = global::DranoFen.Properties.Resources.boton_jugar_por;
				botonJugar.InitialImage = global::DranoFen.Properties.Resources.boton_jugar_por;
				boton_sitio.Image = global::DranoFen.Properties.Resources.boton_sitio_por;
				boton_sitio.InitialImage = global::DranoFen.Properties.Resources.boton_sitio_por;
			} else {
				fondo.Image = global::DranoFen.Properties.Resources.tablero_fondo_horizontal;
				fondo.InitialImage = global::DranoFen.Properties.Resources.tablero_fondo_horizontal;
				fondoFin.Image = global::DranoFen.Properties.Resources.tablero_fin_horizontal;
				fondoFin.Image = global::DranoFen.Properties.Resources.tablero_fin_horizontal;
				botonJugar.Image = global::DranoFen.Properties.Resources.boton_jugar;
				botonJugar.InitialImage = global::DranoFen.Properties.Resources.boton_jugar;
				boton_sitio.Image = global::DranoFen.Properties.Resources.boton_sitio1;
				boton_sitio.InitialImage = global::DranoFen.Properties.Resources.boton_sitio1;
			}

			// Runs before nuevoJuego, so the Level and Max values exist when getNivelJuego and
			// getPuntajeMaximo read them.
			createRegistrySubKey();

			this.tarjeta1 = null;
			this.tarjeta2 = null;
			pensando = false;
			paresPartida = 0;
			tarjetas = new ArrayList();
			cantTarjetas = 16;
			cantTarjetasFila = 4;

			caras = new ArrayList();
			// Each face name is "imagen" followed by its number. Tarjeta_Click strips the 6-letter
			// prefix to index caras_grandes, so these names must keep that form and stay in step
			// with that list.
			caras.Add(new Cara("imagen1", global::DranoFen.Properties.Resources.cara1));
			caras.Add(new Cara("imagen2", global::DranoFen.Properties.Resources.cara2));
			caras.Add(new Cara("imagen3", global::DranoFen.Properties.Resources.cara3));
			caras.Add(new Cara("imagen4", global::DranoFen.Properties.Resources.cara4));
			caras.Add(new Cara("imagen5", global::DranoFen.Properties.Resources.cara5));
			caras.Add(new Cara("imagen6", global::DranoFen.Properties.Resources.cara6));
			caras.Add(new Cara("imagen7", global::DranoFen.Properties.Resources.cara7));
			caras.Add(new Cara("imagen8", global::DranoFen.Properties.Resources.cara8));
			caras.Add(new Cara("imagen9", global::DranoFen.Properties.Resources.cara9));
			caras.Add(new Cara("imagen10", global::DranoFen.Properties.Resources.cara10));
			caras.Add(new Cara("imagen11", global::DranoFen.Properties.Resources.cara11));
			caras.Add(new Cara("imagen12", global::DranoFen.Properties.Resources.cara12));
			caras.Add(new Cara("imagen13", global::DranoFen.Properties.Resources.cara13));
			caras.Add(new Cara("imagen14", global::DranoFen.Properties.Resources.cara14));
			caras.Add(new Cara("imagen15", global::DranoFen.Properties.Resources.cara15));
			caras.Add(new Cara("imagen16", global::DranoFen.Properties.Resources.cara16));
			caras.Add(new Cara("imagen17", global::DranoFen.Properties.Resources.cara17));
			caras.Add(new Cara("imagen18", global::DranoFen.Properties.Resources.cara18));
			caras.Add(new Cara("imagen19", global::DranoFen.Properties.Resources.cara19));
			caras.Add(new Cara("imagen20", global::DranoFen.Properties.Resources.cara20));
			caras.Add(new Cara("imagen21", global::DranoFen.Properties.Resources.cara21));
			caras.Add(new Cara("imagen22", global::DranoFen.Properties.Resources.cara22));
			caras.Add(new Cara("imagen23", global::DranoFen.Properties.Resources.cara23));
			caras.Add(new Cara("imagen24", global::DranoFen.Properties.Resources.cara24));

			// Large versions of the faces, in the same order as caras. Index N-1 holds the image
			// for the face named "imagenN".
			caras_grandes = new ArrayList();
			
			if (Thread.CurrentThread.CurrentCulture.ToString().Substring(0,2).Equals("pt")) {
				caras_grandes.Add(new CaraGrande("imagen1_grande", global::DranoFen.Properties.Resources.cara1_big_por));
				caras_grandes.Add(new CaraGrande("imagen2_grande", global::DranoFen.Properties.Resources.cara2_big_por));
				caras_grandes.Add(new CaraGrande("imagen3_grande", global::DranoFen.Properties.Resources.cara3_big_por));
				caras_grandes.Add(new CaraGrande("imagen4_grande", global::DranoFen.Properties.Resources.cara4_big_por));
				caras_grandes.Add(new CaraGrande("imagen5_grande", global::DranoFen.Properties.Resources.cara5_big_por));
				caras_grandes.Add(new CaraGrande("imagen6_grande", global::DranoFen.Properties.Resources.cara6_big_por));
				caras_grandes.Add(new CaraGrande("imagen7_grande", global::DranoFen.Properties.Resources.cara7_big_por));
				caras_grandes.Add(new CaraGrande("imagen8_grande", global::DranoFen.Properties.Resources.cara8_big_por));
				caras_grandes.Add(new CaraGrande("imagen9_grande", global::DranoFen.Properties.Resources.cara9_big_por));
				caras_grandes.Add(new CaraGrande("imagen10_grande", global::DranoFen.Properties.Resources.cara10_big_por));
				caras_grandes.Add(new CaraGrande("imagen11_grande", global::DranoFen.Properties.Resources.cara11_big_por));
				caras_grandes.Add(new CaraGrande("imagen12_grande", global::DranoFen.Properties.Resources.cara12_big_por));
				caras_grandes.Add(new CaraGrande("imagen13_grande", global::DranoFen.Properties.Resources.cara13_big_por));
				caras_grandes.Add(new CaraGrande("imagen14_grande", global::DranoFen.Properties.Resources.cara14_big_por));
				caras_grandes.Add(new CaraGrande("imagen15_grande", global::DranoFen.Properties.Resources.cara15_big_por));
				caras_grandes.Add(new CaraGrande("imagen16_grande", global::DranoFen.Properties.Resources.cara16_big_por));
				caras_grandes.Add(new CaraGrande("imagen17_grande", global::DranoFen.Properties.Resources.cara17_big_por));
				caras_grandes.Add(new CaraGrande("imagen18_grande", global::DranoFen.Properties.Resources.cara18_big_por));
				caras_grandes.Add(new CaraGrande("imagen19_grande", global::DranoFen.Properties.Resources.cara19_big_por));
				caras_grandes.Add(new CaraGrande("imagen20_grande", global::DranoFen.Properties.Resources.cara20_big_por));
				caras_grandes.Add(new CaraGrande("imagen21_grande", global::DranoFen.Properties.Resources.cara21_big_por));
				caras_grandes.Add(new CaraGrande("imagen22_grande", global::DranoFen.Properties.Resources.cara22_big_por));
				caras_grandes.Add(new CaraGrande("imagen23_grande", global::DranoFen.Properties.Resources.cara23_big_por));
				caras_grandes.Add(new CaraGrande("imagen24_grande", global::DranoFen.Properties.Resources.cara24_big_por));
			} else {
				caras_grandes.Add(new CaraGrande("imagen1_grande", global::DranoFen.Properties.Resources.cara1_big));
				caras_grandes.Add(new CaraGrande("imagen2_grande", global::DranoFen.Properties.Resources.cara2_big));
				caras_grandes.Add(new CaraGrande("imagen3_grande", global::DranoFen.Properties.Resources.cara3_big));
				caras_grandes.Add(new CaraGrande("imagen4_grande", global::DranoFen.Properties.Resources.cara4_big));
				caras_grandes.Add(new CaraGrande("imagen5_grande", global::DranoFen.Properties.Resources.cara5_big));
				caras_grandes.Add(new CaraGrande("imagen6_grande", global::DranoFen.Properties.Resources.cara6_big));
				caras_grandes.Add(new CaraGrande("imagen7_grande", global::DranoFen.Properties.Resources.cara7_big));
				caras_grandes.Add(new CaraGrande("imagen8_grande", global::DranoFen.Properties.Resources.cara8_big));
				caras_grandes.Add(new CaraGrande("imagen9_grande", global::DranoFen.Properties.Resources.cara9_big));
				caras_grandes.Add(new CaraGrande("imagen10_grande", global::DranoFen.Properties.Resources.cara10_big));
				caras_grandes.Add(new CaraGrande("imagen11_grande", global::DranoFen.Properties.Resources.cara11_big));
				caras_grandes.Add(new CaraGrande("imagen12_grande", global::DranoFen.Properties.Resources.cara12_big));
				caras_grandes.Add(new CaraGrande("imagen13_grande", global::DranoFen.Properties.Resources.cara13_big));
				caras_grandes.Add(new CaraGrande("imagen14_grande", global::DranoFen.Properties.Resources.cara14_big));
				caras_grandes.Add(new CaraGrande("imagen15_grande", global::DranoFen.Properties.Resources.cara15_big));
				caras_grandes.Add(new CaraGrande("imagen16_grande", global::DranoFen.Properties.Resources.cara16_big));
				caras_grandes.Add(new CaraGrande("imagen17_grande", global::DranoFen.Properties.Resources.cara17_big));
				caras_grandes.Add(new CaraGrande("imagen18_grande", global::DranoFen.Properties.Resources.cara18_big));
				caras_grandes.Add(new CaraGrande("imagen19_grande", global::DranoFen.Properties.Resources.cara19_big));
				caras_grandes.Add(new CaraGrande("imagen20_grande", global::DranoFen.Properties.Resources.cara20_big));
				caras_grandes.Add(new CaraGrande("imagen21_grande", global::DranoFen.Properties.Resources.cara21_big));
				caras_grandes.Add(new CaraGrande("imagen22_grande", global::DranoFen.Properties.Resources.cara22_big));
				caras_grandes.Add(new CaraGrande("imagen23_grande", global::DranoFen.Properties.Resources.cara23_big));
				caras_grandes.Add(new CaraGrande("imagen24_grande", global::DranoFen.Properties.Resources.cara24_big));
			}
		   
			// The top-left card sits at (50,122). Each card is 90x75, and cards are placed with no
			// gap between them.
			int x = 50;
			int y = 122;
			int posX = x;
			int posY = y;
		   
			for(int i = 0; i < cantTarjetas; i++) {   
				tarjetaT = new TarjetaMemotest();
				tarjetaT.Location = new System.Drawing.Point(posX, posY);
				tarjetaT.Name = "tarjetaMemotest" + i;
				tarjetaT.Size = new System.Drawing.Size(90, 75);
				tarjetaT.setClick(new System.EventHandler(this.Tarjeta_Click));
				tarjetaT.BackColor = Color.FromArgb(190, 231, 155);
				tarjetaT.BringToFront();
				this.Controls.Add(tarjetaT);

				// After the last card of a row (i % 4 == 3), the next card goes down one row to
				// the left edge. For example, i=3 lands at (320,122) and i=4 at (50,197).
				if (i % cantTarjetasFila == (cantTarjetasFila-1)) {
					posY = posY + 75;
					posX = x;
				} else {
					posX = posX + 90;
				}

				tarjetas.Add(tarjetaT);
			}

			// Sends the board background behind the cards just added, so they stay visible.
			fondo.SendToBack();

			this.primerClick = false;
			this.pausado = false;
			this.nuevo_juego = false; 
			// Subtracting a TimeSpan from itself gives zero, which clears the accumulated pause
			// time.
			this.totalPausado = this.totalPausado.Subtract(this.totalPausado);

			this.nuevoJuego();
		}

		/*Comienza a jugar automaticamente*/
		public void nuevoJuego() {
			// Resets all game state and labels, then reapplies the stored level. It deals a fresh
			// shuffled set of eight pairs onto the existing sixteen cards. The clock stays off
			// until the first card click.
			this.cronometro.Enabled = false;
			this.tarjeta1 = null;
			this.tarjeta2 = null;
			this.intentosPar = 0;
			paresPartida = 0;
			contIntentosPartida = 0;
		   	
			tiempoPartida = 0;
			primerClick = false;
		   
			timer.Enabled = false;

			pausado = false;
			
			totalPausado = totalPausado.Subtract(totalPausado);
			tiempoPartida = 0;
			dateInicioPartida = DateTime.Now;
			
			fondo.Visible = true;
			fondoFin.Visible = false;
			botonJugar.Visible = false;
			boton_sitio.Visible = false;
		   
			this.cantPares.Text = "" + 0;
			this.tiempo.Text = "00:00";
			this.intentos.Text = "0";
			mensajePuntaje.Visible = false;
			puntajeMax.Visible = false;
			imagen_seleccion.Image = null;
	 
			// Reloads the level from the registry, so a level saved elsewhere takes effect on this
			// game. A stored value outside 1 to 3 matches none of the branches below, so
			// tiempoMuestra and the menu checks keep their previous values.
			this.getNivelJuego();

			if (this.nivelJuego == 1) {
				tiempoMuestra = 1300;
				this.setNivel1();
			}
						
			if (this.nivelJuego == 2) {
				tiempoMuestra = 1000;
				this.setNivel2();
			}
		 
			if (this.nivelJuego == 3) {
				tiempoMuestra = 700;
				this.setNivel3();
			}

			// Shuffles all 24 faces, then copies the first eight twice. This gives sixteen entries
			// holding exactly eight pairs, which are shuffled again to place them on the board.
			desordenar(caras);
			ArrayList copia_caras = new ArrayList();
		   
			for(int j = 0; j < 2; j++) {
				for(int i = 0; i < cantTarjetas / 2; i++) {
					copia_caras.Add(caras[i]);
				}
			}
				
			desordenar(copia_caras);
		   
			TarjetaMemotest tarjetaI;
		   
			for(int i = 0; i < cantTarjetas; i++) {
				tarjetaI = (TarjetaMemotest)tarjetas[i];
				// reset comes before initialize on each card, so every card starts the new game in
				// its reset state.
				tarjetaI.reset();
				tarjetaI.initialize(i, ((Cara)copia_caras[i]).Nombre, global::DranoFen.Properties.Resources.reverso, global::DranoFen.Properties.Resources.reverso_select, ((Cara)copia_caras[i]).Imagen);
			}
		   
			this.nuevo_juego = true;
			this.primerClick = false;
		}

		/// <summary>
		/// Ends a game. It stops the clock, shows every card through seleccionar, computes the
		/// score, swaps in the end screen, and stores the score as the new maximum if it is higher.
		/// </summary>
		private void finJuego() {
			timer.Enabled = false;
			TarjetaMemotest tarjetaM;

			for(int i = 0; i < cantTarjetas; i++) {   
				tarjetaM = (TarjetaMemotest)tarjetas[i];
				tarjetaM.seleccionar();
			}
		   
			// The time part of the score is 600*level minus 5*level for each elapsed second, never
			// below 0. At level 2 after 60 seconds: 1200 - 600 = 600.
			long puntaje_intentos = 600 * nivelJuego - (long)(Math.Floor((double)tiempoPartida) * 5 * nivelJuego);
			
			if (puntaje_intentos < 0) {
				puntaje_intentos = 0;
			}
		   
			// A base of 1000, plus the pair bonus (pairs*100*level) divided by (attempts*2) with
			// integer division, plus the time part. At level 2 with 8 pairs, 10 attempts and 60
			// seconds: 1000 + 1600/20 + 600 = 1680. By the time this runs, at least eight attempts
			// have been counted, so the divisor is not zero.
			this.puntajePartida = 1000 + ((this.paresPartida * 100 * nivelJuego) / (this.contIntentosPartida * 2)) + puntaje_intentos;
		   
			 if (this.puntajePartida < 0) {
				this.puntajePartida = 0;
			}			

			fondo.Visible = false;
			fondoFin.Visible = true;
			botonJugar.Visible = true;
			boton_sitio.Visible = true;
			botonJugar.BringToFront();
			boton_sitio.BringToFront();
		   
			mensajePuntaje.Visible = true;
			mensajePuntaje.BringToFront();
			puntajeMax.Visible = true;
			puntajeMax.BringToFront();
		   
			if (Thread.CurrentThread.CurrentCulture.ToString().Substring(0,2).Equals("pt")) {
				mensajePuntaje.Text = "Sua pontuação foi " + this.puntajePartida;
			} else {
				mensajePuntaje.Text = "Tu puntaje fue " + this.puntajePartida;
			}
		   
			// The stored maximum comes back as 0 if it cannot be read, so any positive score
			// replaces it in that case.
			long puntaje_maximo = this.getPuntajeMaximo();
		   
			if (puntaje_maximo < this.puntajePartida) {
				this.setPuntajeMaximo(this.puntajePartida);
				puntaje_maximo = this.puntajePartida;
			}
		   
			puntajeMax.Text = "" + puntaje_maximo;
		}

		/// <summary>
		/// Handles a click on any card. The first click of a dealt game starts the clock. A click
		/// then becomes the first pick or the second pick unless the game is paused or a pair is
		/// already waiting.
		/// </summary>
		private void Tarjeta_Click(object sender, System.EventArgs e) {
			TarjetaMemotest tarjetaI;

			if (this.primerClick == false && this.nuevo_juego) {
				this.timer.Enabled = true;
				dateInicioPartida = DateTime.Now;
				pensando = false;
				this.primerClick = true;
			}
		   
			if (this.pausado == false) {
				if (this.pensando == false) {
				   
				   // The click arrives from the PictureBox inside the card, so its Parent is the
				   // TarjetaMemotest control.
				   tarjetaI = (TarjetaMemotest)((PictureBox)sender).Parent;
				   
				   if (this.tarjeta1 == null) {
					  tarjeta1 = tarjetaI;
					  tarjeta1.seleccionar();
					  // Substring(6) drops the "imagen" prefix. For example, "imagen12" becomes
					  // 12, which shows caras_grandes[11] in the preview box.
					  imagen_seleccion.Image = ((CaraGrande)caras_grandes[int.Parse(this.tarjeta1.Cara.Substring(6))-1]).Imagen;
					  intentosPar = 0;
					  ejecutarSonidoFicha();
				   } else {
					 // Clicking the first card again is ignored because its Id matches tarjeta1.
					 // Clicks made while a second card is already held are also ignored.
					 if (tarjeta2 == null && (this.tarjeta1.Id != tarjetaI.Id)) {
						tarjetaI.Habilitado = false;
						this.tarjeta2 = tarjetaI;
						tarjeta2.seleccionar();
						imagen_seleccion.Image = ((CaraGrande)caras_grandes[int.Parse(this.tarjeta2.Cara.Substring(6))-1]).Imagen;
						this.intentosPar++;
						this.contIntentosPartida++;
						intentos.Text = "" + contIntentosPartida;
						  
						// Blocks further clicks until cronometro_Tick has handled this pair.
						pensando = true;
						if (this.tarjeta1.Cara.Equals(this.tarjeta2.Cara)) {
							this.paresPartida++;
							this.cantPares.Text = "" + paresPartida;
							// A match is cleared after a short 200 ms. A mismatch stays up for the
							// level's tiempoMuestra.
							cronometro.Interval = 200; 
							this.ejecutarSonidoCoincidencia();
						} else {
							cronometro.Interval = this.tiempoMuestra; 
							this.ejecutarSonidoFicha();
						}
						  
						cronometro.Enabled = true;
					 }
				   }
				}
			}
		}

		/// <summary>
		/// Handles a pair once its delay has run. It turns itself off first, so each pair is
		/// handled only once. A matched pair is left face up and only the references are cleared. A
		/// mismatch is flipped back by reset.
		/// </summary>
		private void cronometro_Tick(object sender, System.EventArgs e) {
			cronometro.Enabled = false;
			
			if ((this.tarjeta1 != null) && (this.tarjeta2 != null)) {
				if (this.tarjeta1.Cara.Equals(this.tarjeta2.Cara) == false) {
					
					// On level 1, the first miss against a given first card flips back only the
					// second card and keeps the first one picked. A second miss, or any miss on
					// the higher levels, flips back both cards.
					if ((this.nivelJuego == 1) && (this.intentosPar < 2)) {
						tarjeta2.reset();
						this.tarjeta2 = null;
					} else {
						tarjeta1.reset();
						tarjeta2.reset();
						tarjeta1 = null;
						this.tarjeta2 = null;
					}
				} else {
					tarjeta1 = null;
					this.tarjeta2 = null;
				}

				// Eight pairs means all sixteen cards are matched.
				if (this.paresPartida == 8) {
						this.finJuego();
				}

				pensando = false;
				
				((TarjetaMemotest)tarjetas[0]).Habilitado = true;
			}
		}

		//Desordena un arreglo.
		private void desordenar(ArrayList arreglo) {
			Object temp = null;
			int otroIndice = 0;
			Random r = new Random();
		   
			for(int i = 0; i < arreglo.Count; i++) {
				otroIndice = r.Next(0, arreglo.Count);
				temp = arreglo[i];
				arreglo[i] = arreglo[otroIndice];
				arreglo[otroIndice] = temp;
			}
		}
		
		//Crear clave de registro para guardar puntaje y nivel de juego.
		private void createRegistrySubKey() {
			try {
				// CreateSubKey opens the key if it exists or creates it, under the current user.
				// Any failure, such as lacking write access, lands in the catch and shows a
				// message box.
				using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\DranoFen")) {
					//Recuperar valores del registry editor
					
					if (key != null) {
						//Nivel de juego
						if (key.GetValue("Level", "").ToString() == "") { key.SetValue("Level", "1"); }
						//Guarda el puntaje más alto
						if (key.GetValue("Max", "").ToString() == "") { key.SetValue("Max", "0"); }
					
						key.Close();
					} 
				}
				
			} catch {
				if (Thread.CurrentThread.CurrentCulture.ToString().Substring(0,2).Equals("pt")) {
					MessageBox.Show("Erro: sem permissão para gravar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				} else {
					MessageBox.Show("Error: no tiene permisos de escritura 1", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			   return;
			}
		}

		//Recupera Nivel de juego seleccionada anteriormente y lo guarda.
		private void getNivelJuego() {
		   try {
				using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\DranoFen")) {
					if (key != null) {
						nivelJuego = short.Parse(key.GetValue("Level").ToString());
						key.Close();
					}
				}
			} catch {
				if (Thread.CurrentThread.CurrentCulture.ToString().Substring(0,2).Equals("pt")) {
					MessageBox.Show("Erro: sem permissão para gravar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				} else {
					MessageBox.Show("Error: no tiene permisos de escritura 2", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			   return;
			}
		}

		//Guarda Nivel de juego seleccionada.
		private void setNivelJuego() {
			try {
				using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\DranoFen")) {
					if (key != null) {
						key.SetValue("Level", this.nivelJuego.ToString());
						key.Close();
					}
				}
			} catch {
				if (Thread.CurrentThread.CurrentCulture.ToString().Substring(0,2).Equals("pt")) {
					MessageBox.Show("Erro: sem permissão para gravar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				} else {
					MessageBox.Show("Error: no tiene permisos de escritura 3", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			   return;
			}
		}

		/// <summary>
		/// Returns the stored best score. It returns 0 when the key cannot be opened or the value
		/// cannot be read or parsed, and the catch case also shows a message.
		/// </summary>
		private long getPuntajeMaximo() { 
			try {
				using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\DranoFen")) {
					if (key != null) {
						long puntaje = long.Parse((string)key.GetValue("Max"));
						key.Close();
						return puntaje;
					}
				}
			   
			} catch {
				if (Thread.CurrentThread.CurrentCulture.ToString().Substring(0,2).Equals("pt")) {
					MessageBox.Show("Erro: sem permissão para gravar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				} else {
					MessageBox.Show("Error: no tiene permisos de escritura 4", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			   return 0;
			}
			return 0;
		}

		/// <summary>
		/// Stores the best score as a string. finJuego calls it only when the new score is higher.
		/// </summary>
		private void setPuntajeMaximo(long puntaje) {
			try {
				using (Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\DranoFen")) {
					if (key != null) {
						key.SetValue("Max", puntaje.ToString());
						key.Close();
					}
				}
			} catch {
				if (Thread.CurrentThread.CurrentCulture.ToString().Substring(0,2).Equals("pt")) {
					MessageBox.Show("Erro: sem permissão para gravar", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				} else {
					MessageBox.Show("Error: no tiene permisos de escritura 5", "Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			   return;
			}
		}

		private void salir() {
			Application.Exit();
		}

		/// <summary>
		/// The three setNivel methods set the level, check only the matching menu item, and save
		/// the level to the registry.
		/// </summary>
		public void setNivel1() {
			nivelJuego = 1;
			principianteToolStripMenuItem.Checked = true;
			intermedioToolStripMenuItem.Checked = false;
			avansadoToolStripMenuItem.Checked = false;
			this.setNivelJuego();
		}

		public void setNivel2() {
			nivelJuego = 2;
			principianteToolStripMenuItem.Checked = false;
			intermedioToolStripMenuItem.Checked = true;
			avansadoToolStripMenuItem.Checked = false;
			this.setNivelJuego();
		}

		public void setNivel3() {
			nivelJuego = 3;
			principianteToolStripMenuItem.Checked = false;
			intermedioToolStripMenuItem.Checked = false;
			avansadoToolStripMenuItem.Checked = true;
			this.setNivelJuego();
		}

		/// <summary>
		/// Redraws the clock as MM:SS. The value is the time since dateInicioPartida minus the
		/// total paused time, and it is skipped while paused. The result is also kept in
		/// tiempoPartida for scoring.
		/// </summary>
		private void showTiempo() { 
		   TimeSpan tiempo;
		   int minutos;
		   int segundos;
		   string min = "";
			string seg = "";

		   if (this.pausado == false) {
			   tiempo = System.DateTime.Now.Subtract(dateInicioPartida);
			   tiempo = tiempo.Subtract(totalPausado);
			   // Only the Seconds and Minutes parts of the TimeSpan are summed. For example, 2 min
			   // 5 s gives 125, which is shown as "02:05".
			   tiempoPartida = tiempo.Seconds + (tiempo.Minutes * 60);
			   minutos = (int)Math.Floor(tiempoPartida / 60.0);
			   segundos = (int)tiempoPartida % 60;
			   min = "";
			   seg = "";

				if(minutos < 10) {
					min = "0" + minutos;
				} else {
					min = "" + minutos;
				}
			   
				if(segundos < 10) {
					seg = "0" + segundos;
				} else {
					seg = "" + segundos;
				}
			  
				this.tiempo.Text = min + ":" + seg;
		   }
		}

		private void nuevoJuegoToolStripMenuItem_Click(object sender, System.EventArgs e) {
			this.nuevoJuego();
		}

		/// <summary>
		/// Each level item opens the CambioNivel dialog for that level, centred over this form. The
		/// level menu items have CheckOnClick set, so sinCambioNiveles exists to restore their
		/// checks from nivelJuego.
		/// </summary>
		private void principianteToolStripMenuItem_Click(object sender, System.EventArgs e) {
				cambioNivelForm = CambioNivel.getInstancia(this, (int)Nivel.Principiante);
				// Centring: form X + half the form width - half the dialog width. For a form at
				// X=100 and 600 wide with a 200-wide dialog, the dialog X is 100 + 300 - 100 =
				// 300. Y is worked out the same way.
				cambioNivelForm.Location = new Point(Location.X + this.Width / 2 - cambioNivelForm.Width / 2, Location.Y + this.Height / 2 - cambioNivelForm.Height / 2);
				cambioNivelForm.Owner = this;
		}

		private void intermedioToolStripMenuItem_Click(object sender, System.EventArgs e) {
				cambioNivelForm = CambioNivel.getInstancia(this, (int)Nivel.Intermedio);
				cambioNivelForm.Location = new Point(Location.X + this.Width / 2 - cambioNivelForm.Width / 2, Location.Y + this.Height / 2 - cambioNivelForm.Height / 2);
				cambioNivelForm.Owner = this;
		}

		private void avansadoToolStripMenuItem1_Click(object sender, System.EventArgs e) {
				cambioNivelForm = CambioNivel.getInstancia(this, (int)Nivel.Avanzado);
				cambioNivelForm.Location = new Point(Location.X + this.Width / 2 - cambioNivelForm.Width / 2, Location.Y + this.Height / 2 - cambioNivelForm.Height / 2);
				cambioNivelForm.Owner = this;				
		}

		private void salirToolStripMenuItem2_Click(object sender, System.EventArgs e) {
			this.salir();
		}	

		private void timer_Tick(object sender, System.EventArgs e) {
			this.showTiempo();
		}

		private void botonJugar_Click(object sender, System.EventArgs e) {
			this.nuevoJuego();
		}

		private void botonJugar_MouseMove(object sender, MouseEventArgs e) {
			Cursor.Current = Cursors.Hand;
		}

		private void botonJugar_MouseLeave(object sender, System.EventArgs e) {
			Cursor.Current = Cursors.Arrow;
		}

		private void ayudaToolStripMenuItem_Click(object sender, System.EventArgs e) {
				ayuda = AyudaForm.getInstancia();
		   ayuda.Visible = true;
		}

		/// <summary>
		/// Toggles pause. Both the pausado flag and the clock timer flip. Resuming adds the pause
		/// length to totalPausado, so the shown time does not count it. The PausaForm from getPausa
		/// is centred over this form and shown on every toggle.
		/// </summary>
		public void pausar() {
			pausado = !pausado;
			
			// The timer's new Enabled state decides below whether this call pauses or resumes.
			timer.Enabled = !timer.Enabled;
			
			cartelPausa = PausaForm.getPausa(this);
			cartelPausa.Location = new Point(Location.X + this.Width / 2 - cartelPausa.Width / 2, Location.Y + this.Height / 2 - cartelPausa.Height / 2);
			cartelPausa.Owner = this;
			cartelPausa.Show();

			pausaToolStripMenuItem.Checked = !pausaToolStripMenuItem.Checked;
			
			if (timer.Enabled) {
				cartelPausa.quitarPausa();
				timer.Start();
				// inicio_pausa was stamped when pausing, so this difference is exactly the length
				// of the pause just ended.
				tiempo_pausa = System.DateTime.Now.Subtract(inicio_pausa);
				totalPausado = totalPausado.Add(tiempo_pausa);
			} else {
				timer.Stop();
				inicio_pausa = System.DateTime.Now;
			}
			
		}
		   
		/// <summary>
		/// KeyPreview is on in InitializeComponent, so the space bar reaches this handler even when
		/// a card has focus. It toggles pause only after the first card click.
		/// </summary>
		private void DranoFen_KeyPress(object sender, KeyPressEventArgs e) {
			if ((e.KeyChar == ' ') && this.primerClick) {
				this.pausar();
			}
		}

		private void pausaToolStripMenuItem_Click(object sender, System.EventArgs e) {
			if (primerClick) {
				this.pausar();
			}
		}
		
		//cambia los menues de niveles a su estado original
		public void sinCambioNiveles() {
		   principianteToolStripMenuItem.Checked = false;
		   intermedioToolStripMenuItem.Checked = false;
		   avansadoToolStripMenuItem.Checked = false;
		   
		   switch(nivelJuego) {
				case 1:
				  principianteToolStripMenuItem.Checked = true;
				  break;
				case 2:
				  intermedioToolStripMenuItem.Checked = true;
				  break;
				case 3:
				  avansadoToolStripMenuItem.Checked = true;
				  break;
		   }
		}

		/// <summary>
		/// Imports PlaySound from the Windows multimedia library. Passing a file path with the
		/// async flag starts the sound and returns without waiting for it.
		/// </summary>
		[DllImport("winmm.DLL", EntryPoint="PlaySound", SetLastError=true)]
		private static extern bool PlaySound(string lpszName, int hModule, int dwFlags);
		private int SND_SYNC = 0;
		private int SND_ASYNC = 1;
		
		public void ejecutarSonidoFicha() {
			// Builds the sound path from the executable's folder: everything up to and including
			// the last backslash, followed by the file name.
			string ruta = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf("\\") + 1) + "sonido_tarjeta.wav";
			PlaySound(ruta, 0, SND_ASYNC);
		}

		public void ejecutarSonidoCoincidencia() {
			string ruta = Application.ExecutablePath.Substring(0, Application.ExecutablePath.LastIndexOf("\\") + 1) + "sonido_coincidencia.wav";
			PlaySound(ruta, 0, SND_ASYNC);
		}

		/// <summary>
		/// While paused, moving the form re-centres the pause dialog over it.
		/// </summary>
		private void DranoFen_Move(object sender, EventArgs e) {
			if (pausado) {
				cartelPausa.Location = new Point(Location.X + this.Width / 2 - cartelPausa.Width / 2, Location.Y + this.Height / 2 - cartelPausa.Height / 2);
			}
		}

		private void boton_sitio_Click(object sender, System.EventArgs e) {
			System.Diagnostics.Process.Start("http://www.sitio-marca.example/LA");
		}
		
		private void boton_sitio_MouseLeave(object sender, System.EventArgs e) {
			Cursor.Current = Cursors.Arrow;
		}

		private void boton_sitio_MouseMove(object sender, MouseEventArgs e) {
			Cursor.Current = Cursors.Hand;
		}
	
		/// <summary>
		/// Disposes the designer container, which also releases the two timers created in it,
		/// before the base form cleans up.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Creates the controls and menu, applies the localized layout and text from the form's
		/// resources, and wires their events. The cronometro interval set here is replaced per pair
		/// in Tarjeta_Click. The clock timer keeps the default WinForms interval of 100 ms, since
		/// none is set. The Portuguese images chosen in the constructor overwrite the default
		/// images assigned here.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DranoFen));
			this.cronometro = new System.Windows.Forms.Timer(this.components);
			this.fondo = new System.Windows.Forms.PictureBox();
			this.cantPares = new System.Windows.Forms.Label();
			this.timer = new System.Windows.Forms.Timer(this.components);
			this.tiempo = new System.Windows.Forms.Label();
			this.intentos = new System.Windows.Forms.Label();
			this.menuStrip1 = new System.Windows.Forms.MenuStrip();
			this.menuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.nuevoJuegoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			this.principianteToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.intermedioToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.avansadoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			this.pausaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			this.salirToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.ayudaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.fondoFin = new System.Windows.Forms.PictureBox();
			this.botonJugar = new System.Windows.Forms.PictureBox();
			this.mensajePuntaje = new System.Windows.Forms.Label();
			this.puntajeMax = new System.Windows.Forms.Label();
			this.imagen_seleccion = new System.Windows.Forms.PictureBox();
			this.boton_sitio = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.fondo)).BeginInit();
			this.menuStrip1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.fondoFin)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.botonJugar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imagen_seleccion)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.boton_sitio)).BeginInit();
			this.SuspendLayout();
			// 
			// cronometro
			// 
			this.cronometro.Interval = 1000;
			this.cronometro.Tick += new System.EventHandler(this.cronometro_Tick);
			// 
			// fondo
			// 
			this.fondo.AccessibleDescription = null;
			this.fondo.AccessibleName = null;
			resources.ApplyResources(this.fondo, "fondo");
			this.fondo.BackColor = System.Drawing.Color.Transparent;
			this.fondo.BackgroundImage = null;
			this.fondo.Font = null;
			this.fondo.Image = global::DranoFen.Properties.Resources.tablero_fondo_horizontal;
			this.fondo.ImageLocation = null;
			this.fondo.Name = "fondo";
			this.fondo.TabStop = false;
			// 
			// cantPares
			// 
			this.cantPares.AccessibleDescription = null;
			this.cantPares.AccessibleName = null;
			resources.ApplyResources(this.cantPares, "cantPares");
			this.cantPares.BackColor = System.Drawing.Color.Transparent;
			this.cantPares.ForeColor = System.Drawing.Color.Black;
			this.cantPares.Name = "cantPares";
			// 
			// timer
			// 
			this.timer.Tick += new System.EventHandler(this.timer_Tick);
			// 
			// tiempo
			// 
			this.tiempo.AccessibleDescription = null;
			this.tiempo.AccessibleName = null;
			resources.ApplyResources(this.tiempo, "tiempo");
			this.tiempo.BackColor = System.Drawing.Color.Transparent;
			this.tiempo.Name = "tiempo";
			// 
			// intentos
			// 
			this.intentos.AccessibleDescription = null;
			this.intentos.AccessibleName = null;
			resources.ApplyResources(this.intentos, "intentos");
			this.intentos.BackColor = System.Drawing.Color.Transparent;
			this.intentos.ForeColor = System.Drawing.Color.Black;
			this.intentos.Name = "intentos";
			// 
			// menuStrip1
			// 
			this.menuStrip1.AccessibleDescription = null;
			this.menuStrip1.AccessibleName = null;
			resources.ApplyResources(this.menuStrip1, "menuStrip1");
			this.menuStrip1.BackgroundImage = null;
			this.menuStrip1.Font = null;
			this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuToolStripMenuItem,
            this.ayudaToolStripMenuItem});
			this.menuStrip1.Name = "menuStrip1";
			// 
			// menuToolStripMenuItem
			// 
			this.menuToolStripMenuItem.AccessibleDescription = null;
			this.menuToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.menuToolStripMenuItem, "menuToolStripMenuItem");
			this.menuToolStripMenuItem.BackgroundImage = null;
			this.menuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.nuevoJuegoToolStripMenuItem,
            this.toolStripSeparator1,
            this.principianteToolStripMenuItem,
            this.intermedioToolStripMenuItem,
            this.avansadoToolStripMenuItem,
            this.toolStripSeparator2,
            this.pausaToolStripMenuItem,
            this.toolStripSeparator3,
            this.salirToolStripMenuItem});
			this.menuToolStripMenuItem.Name = "menuToolStripMenuItem";
			this.menuToolStripMenuItem.ShortcutKeyDisplayString = null;
			// 
			// nuevoJuegoToolStripMenuItem
			// 
			this.nuevoJuegoToolStripMenuItem.AccessibleDescription = null;
			this.nuevoJuegoToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.nuevoJuegoToolStripMenuItem, "nuevoJuegoToolStripMenuItem");
			this.nuevoJuegoToolStripMenuItem.BackgroundImage = null;
			this.nuevoJuegoToolStripMenuItem.Name = "nuevoJuegoToolStripMenuItem";
			this.nuevoJuegoToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.nuevoJuegoToolStripMenuItem.Click += new System.EventHandler(this.nuevoJuegoToolStripMenuItem_Click);
			// 
			// toolStripSeparator1
			// 
			this.toolStripSeparator1.AccessibleDescription = null;
			this.toolStripSeparator1.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
			this.toolStripSeparator1.Name = "toolStripSeparator1";
			// 
			// principianteToolStripMenuItem
			// 
			this.principianteToolStripMenuItem.AccessibleDescription = null;
			this.principianteToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.principianteToolStripMenuItem, "principianteToolStripMenuItem");
			this.principianteToolStripMenuItem.BackgroundImage = null;
			this.principianteToolStripMenuItem.CheckOnClick = true;
			this.principianteToolStripMenuItem.Name = "principianteToolStripMenuItem";
			this.principianteToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.principianteToolStripMenuItem.Click += new System.EventHandler(this.principianteToolStripMenuItem_Click);
			// 
			// intermedioToolStripMenuItem
			// 
			this.intermedioToolStripMenuItem.AccessibleDescription = null;
			this.intermedioToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.intermedioToolStripMenuItem, "intermedioToolStripMenuItem");
			this.intermedioToolStripMenuItem.BackgroundImage = null;
			this.intermedioToolStripMenuItem.CheckOnClick = true;
			this.intermedioToolStripMenuItem.Name = "intermedioToolStripMenuItem";
			this.intermedioToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.intermedioToolStripMenuItem.Click += new System.EventHandler(this.intermedioToolStripMenuItem_Click);
			// 
			// avansadoToolStripMenuItem
			// 
			this.avansadoToolStripMenuItem.AccessibleDescription = null;
			this.avansadoToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.avansadoToolStripMenuItem, "avansadoToolStripMenuItem");
			this.avansadoToolStripMenuItem.BackgroundImage = null;
			this.avansadoToolStripMenuItem.CheckOnClick = true;
			this.avansadoToolStripMenuItem.Name = "avansadoToolStripMenuItem";
			this.avansadoToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.avansadoToolStripMenuItem.Click += new System.EventHandler(this.avansadoToolStripMenuItem1_Click);
			// 
			// toolStripSeparator2
			// 
			this.toolStripSeparator2.AccessibleDescription = null;
			this.toolStripSeparator2.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
			this.toolStripSeparator2.Name = "toolStripSeparator2";
			// 
			// pausaToolStripMenuItem
			// 
			this.pausaToolStripMenuItem.AccessibleDescription = null;
			this.pausaToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.pausaToolStripMenuItem, "pausaToolStripMenuItem");
			this.pausaToolStripMenuItem.BackgroundImage = null;
			this.pausaToolStripMenuItem.Name = "pausaToolStripMenuItem";
			this.pausaToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.pausaToolStripMenuItem.Click += new System.EventHandler(this.pausaToolStripMenuItem_Click);
			// 
			// toolStripSeparator3
			// 
			this.toolStripSeparator3.AccessibleDescription = null;
			this.toolStripSeparator3.AccessibleName = null;
			resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
			this.toolStripSeparator3.Name = "toolStripSeparator3";
			// 
			// salirToolStripMenuItem
			// 
			this.salirToolStripMenuItem.AccessibleDescription = null;
			this.salirToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.salirToolStripMenuItem, "salirToolStripMenuItem");
			this.salirToolStripMenuItem.BackgroundImage = null;
			this.salirToolStripMenuItem.Name = "salirToolStripMenuItem";
			this.salirToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.salirToolStripMenuItem.Click += new System.EventHandler(this.salirToolStripMenuItem2_Click);
			// 
			// ayudaToolStripMenuItem
			// 
			this.ayudaToolStripMenuItem.AccessibleDescription = null;
			this.ayudaToolStripMenuItem.AccessibleName = null;
			resources.ApplyResources(this.ayudaToolStripMenuItem, "ayudaToolStripMenuItem");
			this.ayudaToolStripMenuItem.BackgroundImage = null;
			this.ayudaToolStripMenuItem.Name = "ayudaToolStripMenuItem";
			this.ayudaToolStripMenuItem.ShortcutKeyDisplayString = null;
			this.ayudaToolStripMenuItem.Click += new System.EventHandler(this.ayudaToolStripMenuItem_Click);
			// 
			// fondoFin
			// 
			this.fondoFin.AccessibleDescription = null;
			this.fondoFin.AccessibleName = null;
			resources.ApplyResources(this.fondoFin, "fondoFin");
			this.fondoFin.BackColor = System.Drawing.Color.Transparent;
			this.fondoFin.BackgroundImage = null;
			this.fondoFin.Font = null;
			this.fondoFin.Image = global::DranoFen.Properties.Resources.tablero_fin_horizontal;
			this.fondoFin.ImageLocation = null;
			this.fondoFin.Name = "fondoFin";
			this.fondoFin.TabStop = false;
			// 
			// botonJugar
			// 
			this.botonJugar.AccessibleDescription = null;
			this.botonJugar.AccessibleName = null;
			resources.ApplyResources(this.botonJugar, "botonJugar");
			this.botonJugar.BackColor = System.Drawing.Color.Transparent;
			this.botonJugar.BackgroundImage = null;
			this.botonJugar.Font = null;
			this.botonJugar.Image = global::DranoFen.Properties.Resources.boton_jugar;
			this.botonJugar.ImageLocation = null;
			this.botonJugar.InitialImage = global::DranoFen.Properties.Resources.boton_jugar;
			this.botonJugar.Name = "botonJugar";
			this.botonJugar.TabStop = false;
			this.botonJugar.Click += new System.EventHandler(this.botonJugar_Click);
			this.botonJugar.MouseMove += new System.Windows.Forms.MouseEventHandler(this.botonJugar_MouseMove);
			this.botonJugar.MouseLeave += new System.EventHandler(this.botonJugar_MouseLeave);
			// 
			// mensajePuntaje
			// 
			this.mensajePuntaje.AccessibleDescription = null;
			this.mensajePuntaje.AccessibleName = null;
			resources.ApplyResources(this.mensajePuntaje, "mensajePuntaje");
			this.mensajePuntaje.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(198)))), ((int)(((byte)(1)))));
			this.mensajePuntaje.ForeColor = System.Drawing.Color.White;
			this.mensajePuntaje.Name = "mensajePuntaje";
			// 
			// puntajeMax
			// 
			this.puntajeMax.AccessibleDescription = null;
			this.puntajeMax.AccessibleName = null;
			resources.ApplyResources(this.puntajeMax, "puntajeMax");
			this.puntajeMax.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(115)))), ((int)(((byte)(198)))), ((int)(((byte)(1)))));
			this.puntajeMax.ForeColor = System.Drawing.Color.White;
			this.puntajeMax.Name = "puntajeMax";
			// 
			// imagen_seleccion
			// 
			this.imagen_seleccion.AccessibleDescription = null;
			this.imagen_seleccion.AccessibleName = null;
			resources.ApplyResources(this.imagen_seleccion, "imagen_seleccion");
			this.imagen_seleccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
			this.imagen_seleccion.BackgroundImage = null;
			this.imagen_seleccion.Font = null;
			this.imagen_seleccion.ImageLocation = null;
			this.imagen_seleccion.Name = "imagen_seleccion";
			this.imagen_seleccion.TabStop = false;
			// 
			// boton_sitio
			// 
			this.boton_sitio.AccessibleDescription = null;
			this.boton_sitio.AccessibleName = null;
			resources.ApplyResources(this.boton_sitio, "boton_sitio");
			this.boton_sitio.BackColor = System.Drawing.Color.Transparent;
			this.boton_sitio.BackgroundImage = null;
			this.boton_sitio.Font = null;
			this.boton_sitio.Image = global::DranoFen.Properties.Resources.boton_sitio1;
			this.boton_sitio.ImageLocation = null;
			this.boton_sitio.InitialImage = global::DranoFen.Properties.Resources.boton_sitio1;
			this.boton_sitio.Name = "boton_sitio";
			this.boton_sitio.TabStop = false;
			this.boton_sitio.Click += new System.EventHandler(this.boton_sitio_Click);
			this.boton_sitio.MouseMove += new System.Windows.Forms.MouseEventHandler(this.boton_sitio_MouseMove);
			this.boton_sitio.MouseLeave += new System.EventHandler(this.boton_sitio_MouseLeave);
			// 
			// DranoFen
			// 
			this.AccessibleDescription = null;
			this.AccessibleName = null;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(135)))), ((int)(((byte)(200)))), ((int)(((byte)(1)))));
			this.BackgroundImage = global::DranoFen.Properties.Resources.tablero_fondo_horizontal;
			this.Controls.Add(this.boton_sitio);
			this.Controls.Add(this.puntajeMax);
			this.Controls.Add(this.mensajePuntaje);
			this.Controls.Add(this.botonJugar);
			this.Controls.Add(this.fondoFin);
			this.Controls.Add(this.intentos);
			this.Controls.Add(this.tiempo);
			this.Controls.Add(this.cantPares);
			this.Controls.Add(this.menuStrip1);
			this.Controls.Add(this.imagen_seleccion);
			this.Controls.Add(this.fondo);
			this.Font = null;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.KeyPreview = true;
			this.MainMenuStrip = this.menuStrip1;
			this.MaximizeBox = false;
			this.Name = "DranoFen";
			this.Move += new System.EventHandler(this.DranoFen_Move);
			this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.DranoFen_KeyPress);
			((System.ComponentModel.ISupportInitialize)(this.fondo)).EndInit();
			this.menuStrip1.ResumeLayout(false);
			this.menuStrip1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.fondoFin)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.botonJugar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imagen_seleccion)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.boton_sitio)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
