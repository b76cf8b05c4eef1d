/*
 * Splits a video into equal-length pieces with the Windows Media Encoder basic edit object,
 * running as a hidden form that works on load and then exits. Main stores the optional arguments
 * (source path, piece count, destination path) in static fields. Form1_Load calls
 * EncodeFromConsole, which creates a new edit object and passes those fields to sEncodeFile.
 * Pieces are encoded one after another, and a failure sets exit code 1.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Text;

namespace SplitFile
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		public static string profileName="C:\\Program Files\\Windows Media Components\\Encoder\\Profiles\\scmeda.prx";
		public static string movie_source1=System.Environment.CurrentDirectory +"\\source1.avi";
		public static int movie_pieces = 5;
		public static string movie_dest=System.Environment.CurrentDirectory +"\\splitFile";
		public static string movie_ext=".wmv";

		WMEncoderLib.WMEncBasicEdit BasicEdit=new WMEncoderLib.WMEncBasicEditClass();
		bool glbboolStartNext=false;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(292, 266);
			this.Enabled = false;
			this.Name = "Form1";
			this.Opacity = 0;
			this.Text = "Form1";
			this.Load += new System.EventHandler(this.Form1_Load);

		}
		#endregion
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main(string [] args)
		{
			if(args.Length>0 && !"".Equals(args[0]))
				movie_source1=args[0];
			if(args.Length>1 && !"".Equals(args[1]))
				movie_pieces=Convert.ToInt32(args[1]);
			if(args.Length>2 && !"".Equals(args[2])){
				string dest=args[2];
				movie_ext = Path.GetExtension(dest);
				// The destination's extension becomes the output extension, so "out\clip.wmv"
				// gives the pieces clip0.wmv, clip1.wmv and so on.
				movie_dest=dest.Substring(0,dest.Length-movie_ext.Length);
			}

			Application.Run(new Form1());
		}

		private void Form1_Load(object sender, System.EventArgs e)
		{
			this.Visible=false;
			EncodeFromConsole();
			this.Visible=false;
		}
		private bool sEncodeFile(string source1, int pieces, string destination)
		{
			try{
				BasicEdit.MediaFile=source1;
				BasicEdit.Index=true;
				decimal duration = BasicEdit.Duration;
				// Each piece gets an equal share of the duration: 100 split into 5 pieces gives 20
				// each, so piece 2 runs from 40 to 60.
				decimal timePerWork = duration/pieces;

				for(int i=0; i<pieces; i++){
					BasicEdit.OutputFile=destination + i + movie_ext;
					BasicEdit.MarkIn = timePerWork * i;
					BasicEdit.MarkOut = timePerWork * (i+1);
					BasicEdit.Start();
					// Pumps messages until the encoder stops, so the next piece does not start
					// while this one is still encoding.
					while (BasicEdit.RunState != WMEncoderLib.WMENC_BASICEDIT_STATE.WMENC_BASICEDIT_STOPPED){    
						Application.DoEvents();
					}
				}
			}
			catch(Exception ex){
				Console.Error.WriteLine("Failed Spliting- Files: "+ex.Message);
				return false;
			}
			return true;
		}
		public void  EncodeFromConsole()
		{	
			BasicEdit=new WMEncoderLib.WMEncBasicEditClass();

			Console.WriteLine("Spliting File, "+movie_source1+ " ..........");
			bool bRes=sEncodeFile(movie_source1, movie_pieces, movie_dest);

			if(bRes)
				Console.WriteLine("Finished Spliting- Files ");
			else
				Environment.ExitCode=1;
			// Ends the message loop started in Main, so the process exits after a single run.
			Application.Exit();

		}
	}
}
