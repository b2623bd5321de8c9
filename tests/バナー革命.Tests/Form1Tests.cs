/*
 * Drives a real Form1 window through xUnit tests, reaching its private controls and fields by
 * reflection and clicking its menu items, buttons and radio buttons much as a user would. Each
 * test gets a fresh form, shown by the constructor after a 200×60 sky-blue PNG is rewritten into a
 * kept temp folder, and disposed afterwards. Dialogs that an action opens are closed by Answer,
 * which polls the open forms on a timer while the action's modal loop runs. Most tests load the
 * PNG, type text, change one setting and then read pixels of the picture box's bitmap.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The windows share one display.
[assembly: CollectionBehavior( DisableTestParallelization = true )]

namespace バナー革命.Tests{
    /// <summary>
    /// xUnit builds a new instance for every test, so the constructor and Dispose bracket each test
    /// with its own window.
    /// </summary>
    public class Form1Tests :IDisposable {
        /// <summary>
        /// The text colour the tests expect before any colour is chosen.
        /// </summary>
        static readonly Color Orange = Color.FromArgb( 255, 128, 0 );
        /// <summary>
        /// Background of the test picture: a pixel still Sky is one the text did not touch.
        /// </summary>
        static readonly Color Sky = Color.FromArgb( 160, 208, 255 );
        readonly Form1 form = new Form1();
        // A fixed folder, kept: Mono's file dialog remembers the last one and fails on a deleted one.
        readonly string dir = Path.Combine( Path.GetTempPath(), "バナー革命.Tests" );
        readonly string png;

        /// <summary>
        /// The PNG is rewritten for every test, so earlier tests cannot leave it changed.
        /// </summary>
        public Form1Tests() {
            Directory.CreateDirectory( dir );
            png = Path.Combine( dir, "sky.png" );
            using( Bitmap bmp = new Bitmap( 200, 60 ) ) {
                using( Graphics g = Graphics.FromImage( bmp ) ) g.Clear( Sky );
                bmp.Save( png, ImageFormat.Png );
            }
            // Showing the form puts it in Application.OpenForms, which Answer filters it out of.
            form.Show();
        }

        public void Dispose() {
            form.Dispose();
        }

        /// <summary>
        /// A private field of Form1 (or of a dialog), by name.
        /// </summary>
        static T Get<T>( object owner, string name ) {
            // Only instance fields declared on the runtime type are found; a wrong name makes
            // GetField return null and GetValue then throws, and a wrong T throws on the cast.
            return ( T )owner.GetType().GetField( name, BindingFlags.Instance | BindingFlags.NonPublic ).GetValue( owner );
        }

        /// <summary>
        /// Read afresh on every use, so after a redraw it gives the new bitmap while a reference
        /// kept earlier still points to the old one.
        /// </summary>
        Bitmap Picture => ( Bitmap )Get<PictureBox>( form, "pictureBox1" ).Image;

        /// <summary>
        /// PerformClick runs the item's Click handlers synchronously, so any modal dialog they open
        /// blocks here.
        /// </summary>
        void Click( string name ) {
            Get<ToolStripItem>( form, name ).PerformClick();
        }

        /// <summary>
        /// Runs the action, answering every dialog it opens with its Open, Save or OK button, and
        /// returns the dialogs in the order they came.
        /// </summary>
        List<Form> Answer( Action action ) {
            List<Form> answered = new List<Form>();
            // A Windows Forms timer ticks on the UI thread, so it keeps firing inside the modal
            // loop of a dialog opened by the action.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += ( s, e ) => {
                // Iterates a copy, because clicking a button closes a dialog and changes OpenForms
                // mid-loop.
                foreach( Form dialog in new List<Form>( Application.OpenForms.Cast<Form>() ) ) {
                    // Skipping answered dialogs keeps each dialog in the list once even if it
                    // lingers for a tick after its click.
                    if( dialog == form || answered.Contains( dialog ) ) continue;
                    List<Control> all = new List<Control> { dialog };
                    // The list grows while it is walked, so it ends up holding every nested
                    // control, not just direct children.
                    for( int i = 0; i < all.Count; i++ ) all.AddRange( all[ i ].Controls.Cast<Control>() );
                    // A dialog without such a button is never clicked; it is passed over on every
                    // tick.
                    Button button = all.OfType<Button>().FirstOrDefault( c => new[] { "Open", "Save", "OK" }.Contains( c.Text ) );
                    // Mono's file dialog deadlocks when it closes while its thumbnail thread holds
                    // this lock, so the dialog is answered only while the lock is free.
                    object thumbnails = all.Where( c => c.GetType().Name == "MWFFileView" ).Select( c => Get<object>( c, "thumbCreator" ) ).FirstOrDefault();
                    // Without a thumbnail view a fresh object stands in, so TryEnter on it always
                    // succeeds.
                    object busy = thumbnails == null ? new object() : Get<object>( thumbnails, "lockobject" );
                    // A busy lock leaves the dialog for a later tick, 100 ms on.
                    if( button == null || !System.Threading.Monitor.TryEnter( busy ) ) continue;
                    answered.Add( dialog );
                    try {
                        button.PerformClick();
                    } finally {
                        System.Threading.Monitor.Exit( busy );
                    }
                }
            };
            timer.Start();
            try {
                action();
            } finally {
                // Disposed even when the action throws; a dialog still open after the action
                // returns is not answered.
                timer.Dispose();
            }
            return answered;
        }

        /// <summary>
        /// The path is set before the click, so the dialog opens with it filled in and Answer only
        /// has to press Open.
        /// </summary>
        List<Form> Open( string path ) {
            Get<OpenFileDialog>( form, "ofd" ).FileName = path;
            return Answer( () => Click( "開くOToolStripMenuItem" ) );
        }

        [Fact]
        public void StartsWithIconAndBlankCanvas() {
            Assert.Equal( 32, form.Icon.Width );
            Assert.Equal( new Size( 289, 62 ), Picture.Size );
            Assert.Equal( Color.White.ToArgb(), Picture.GetPixel( 144, 31 ).ToArgb() );
        }

        [Fact]
        public void OpenLoadsAPictureAndRefusesOtherFiles() {
            // Opening the picture resizes both the bitmap and the picture box to the file's
            // 200×60.
            Open( png );
            Assert.Equal( new Size( 200, 60 ), Picture.Size );
            Assert.Equal( new Size( 200, 60 ), Get<PictureBox>( form, "pictureBox1" ).Size );
            string text = Path.Combine( dir, "text.png" );
            // A file with a picture ending but text content; the test expects it refused with a
            // message box, the last dialog answered.
            File.WriteAllText( text, "no picture" );
            List<Form> dialogs = Open( text );
            Assert.Equal( "未対応形式です", Get<string>( dialogs.Last(), "msgbox_text" ) );
        }

        [Fact]
        public void DroppedFileLoads() {
            string bmp = Path.Combine( dir, "dropped.bmp" );
            new Bitmap( 120, 30 ).Save( bmp, ImageFormat.Bmp );
            DataObject data = new DataObject( DataFormats.FileDrop, new[] { bmp } );
            // The handler is called directly with a file-drop payload; Answer covers any dialog it
            // might open.
            Answer( () => typeof( Form1 ).GetMethod( "Form1_DragDrop", BindingFlags.Instance | BindingFlags.NonPublic )
                .Invoke( form, new object[] { form, new DragEventArgs( data, 0, 0, 0, DragDropEffects.All, DragDropEffects.Copy ) } ) );
            Assert.Equal( new Size( 120, 30 ), Picture.Size );
        }

        [Fact]
        public void TypedTextIsDrawnAtThePosition() {
            Open( png );
            Bitmap before = Picture;
            Get<TextBox>( form, "textBox文字1" ).Text = "■";
            // The glyph typed at position 0,0 is expected to cover (12,13) and not reach (60,13).
            Assert.Equal( Orange.ToArgb(), Picture.GetPixel( 12, 13 ).ToArgb() );
            Assert.Equal( Sky.ToArgb(), Picture.GetPixel( 60, 13 ).ToArgb() );
            // The replaced canvas is released.
            Assert.Throws<ArgumentException>( () => before.GetPixel( 0, 0 ) );
        }

        [Fact]
        public void ArrowsStepsAndPositionBoxesMoveTheText() {
            Open( png );
            Get<TextBox>( form, "textBox文字1" ).Text = "■";
            TextBox tate = Get<TextBox>( form, "textBox上下" ), yoko = Get<TextBox>( form, "textBox左右" );
            // Trace: radioButton3 then down gives 10, radioButton2 then right gives 5,
            // radioButton1 then up and left take one off each, giving 9 and 4.
            Get<RadioButton>( form, "radioButton3" ).PerformClick();
            Get<Button>( form, "buttonT1_下" ).PerformClick();
            Get<RadioButton>( form, "radioButton2" ).PerformClick();
            Get<Button>( form, "buttonT1_右" ).PerformClick();
            Assert.Equal( new[] { "10", "5" }, new[] { tate.Text, yoko.Text } );
            Get<RadioButton>( form, "radioButton1" ).PerformClick();
            Get<Button>( form, "buttonT1_上" ).PerformClick();
            Get<Button>( form, "buttonT1_左" ).PerformClick();
            Assert.Equal( new[] { "9", "4" }, new[] { tate.Text, yoko.Text } );
            // The glyph sits at the text position plus the same (12,13) offset the earlier test
            // uses.
            Assert.Equal( Orange.ToArgb(), Picture.GetPixel( 4 + 12, 9 + 13 ).ToArgb() );
            yoko.Text = "100";
            Assert.Equal( Orange.ToArgb(), Picture.GetPixel( 100 + 12, 9 + 13 ).ToArgb() );
            Assert.Equal( Sky.ToArgb(), Picture.GetPixel( 4 + 12, 9 + 13 ).ToArgb() );
            // Input that is not a number is expected to leave T1_tate and T1_yoko at their last
            // values, 9 and 100.
            tate.Text = "-";
            yoko.Text = "a";
            Assert.Equal( new[] { 9, 100 }, new[] { Get<int>( form, "T1_tate" ), Get<int>( form, "T1_yoko" ) } );
            // The reset button returns both boxes to 0, so the glyph is back at (12,13).
            Get<Button>( form, "buttonT1_R" ).PerformClick();
            Assert.Equal( new[] { "0", "0" }, new[] { tate.Text, yoko.Text } );
            Assert.Equal( Orange.ToArgb(), Picture.GetPixel( 12, 13 ).ToArgb() );
        }

        [Fact]
        public void ChosenFontChangesTheText() {
            Open( png );
            Get<TextBox>( form, "textBox文字1" ).Text = "■";
            // At the starting font the glyph does not reach (40,40); the 48-point bold font chosen
            // next does.
            Assert.Equal( Sky.ToArgb(), Picture.GetPixel( 40, 40 ).ToArgb() );
            Get<FontDialog>( form, "fd1" ).Font = new Font( FontFamily.GenericSansSerif, 48F, FontStyle.Bold );
            Answer( () => Get<Button>( form, "buttonFont1" ).PerformClick() );
            Assert.Equal( Orange.ToArgb(), Picture.GetPixel( 40, 40 ).ToArgb() );
        }

        [Fact]
        public void ChosenColourIsTheTextColour() {
            Open( png );
            Get<TextBox>( form, "textBox文字1" ).Text = "■";
            // Presetting the dialog's colour lets the OK click return it as the chosen one.
            Get<ColorDialog>( form, "cd1" ).Color = Color.FromArgb( 0, 90, 0 );
            Answer( () => Get<Button>( form, "buttonCd" ).PerformClick() );
            Assert.Equal( Color.FromArgb( 0, 90, 0 ).ToArgb(), Picture.GetPixel( 12, 13 ).ToArgb() );
        }

        [Fact]
        public void AntiAliasingChangesThePixels() {
            Open( png );
            Get<CheckBox>( form, "checkBox縁取り" ).Checked = true;
            Get<TextBox>( form, "textBox文字1" ).Text = "あW";
            // Copied, since the next change replaces and releases the picture that Picture returns
            // now.
            Bitmap on = new Bitmap( Picture );
            Get<CheckBox>( form, "checkBoxアンチエイリアス" ).Checked = false;
            Bitmap off = Picture;
            // Scans all 12000 pixels of the 200×60 picture for at least one that differs.
            Assert.Contains( Enumerable.Range( 0, 200 * 60 ), i => on.GetPixel( i % 200, i / 200 ) != off.GetPixel( i % 200, i / 200 ) );
        }

        [Fact]
        public void OutlinedTextIsWhiteWithAnEdgeInTheColour() {
            Open( png );
            Get<CheckBox>( form, "checkBoxアンチエイリアス" ).Checked = false;
            Get<TextBox>( form, "textBox文字1" ).Text = "■";
            // The lowest row at x = 12 that the plain glyph touches.
            int bottom = Enumerable.Range( 0, 60 ).Last( y => Picture.GetPixel( 12, y ).ToArgb() != Sky.ToArgb() );
            Get<CheckBox>( form, "checkBox縁取り" ).Checked = true;
            // Outlined text is as large as plain text.
            Assert.InRange( Enumerable.Range( 0, 60 ).Last( y => Picture.GetPixel( 12, y ).ToArgb() != Sky.ToArgb() ), bottom - 1, bottom + 1 );
            Assert.Equal( Color.White.ToArgb(), Picture.GetPixel( 9, 10 ).ToArgb() );
            int x = 0;
            while( Picture.GetPixel( x, 10 ) == Picture.GetPixel( 0, 10 ) ) x++;
            Assert.Equal( Orange.ToArgb(), Picture.GetPixel( x, 10 ).ToArgb() );
        }

        [Theory]
        [InlineData( ".png", "Png" )]
        [InlineData( ".jpg", "Jpeg" )]
        [InlineData( ".bmp", "Bmp" )]
        [InlineData( ".gif", "Gif" )]
        [InlineData( ".tif", "Tiff" )]
        [InlineData( ".PNG", "Png" )]
        public void SaveWritesEachFormat( string ending, string format ) {
            Open( png );
            string path = Path.Combine( dir, "banner" + ending );
            // Deleting first means an old file cannot pass the checks.
            File.Delete( path );
            Get<SaveFileDialog>( form, "sfd" ).FileName = path;
            Answer( () => Click( "保存SToolStripMenuItem" ) );
            using( Image saved = Image.FromFile( path ) ) {
                // The expected ImageFormat is looked up by property name, so ".PNG" also checks
                // that the ending is matched case-insensitively.
                Assert.Equal( typeof( ImageFormat ).GetProperty( format ).GetValue( null ), saved.RawFormat );
                Assert.Equal( new Size( 200, 60 ), saved.Size );
            }
        }

        [Fact]
        public void WriteOutPutsAnImageOnTheClipboard() {
            Open( png );
            // Cleared first so an image left by another program or test cannot pass.
            Clipboard.Clear();
            Answer( () => Click( "書き出しToolStripMenuItem" ) );
            Assert.True( Clipboard.ContainsImage() );
        }

        [Fact]
        public void ReadInWithoutAnImageKeepsThePicture() {
            Open( png );
            Clipboard.SetText( "no picture" );
            Bitmap before = Picture;
            // Text on the clipboard is expected to open no dialog and leave the very same bitmap
            // in place.
            Assert.Empty( Answer( () => Click( "読み込みToolStripMenuItem" ) ) );
            Assert.Same( before, Picture );
        }

        [Fact]
        public void NextLineBakesTheText() {
            Open( png );
            TextBox text = Get<TextBox>( form, "textBox文字1" );
            text.Text = "■";
            // The test expects the next-line command to write cb.png into the temp folder.
            string cb = Path.Combine( Path.GetTempPath(), "cb.png" );
            File.Delete( cb );
            Click( "次の行NToolStripMenuItem" );
            // The text box empties while its text stays drawn on the picture.
            Assert.Equal( "", text.Text );
            Assert.Equal( Orange.ToArgb(), Picture.GetPixel( 12, 13 ).ToArgb() );
            Assert.True( File.Exists( cb ) );
            File.Delete( cb );
        }

        [Fact]
        public void VersionShowsItsBox() {
            List<Form> dialogs = Answer( () => Click( "バージョン情報ToolStripMenuItem" ) );
            // Exactly one dialog is expected, titled バージョン情報.
            Assert.Equal( "バージョン情報", Assert.Single( dialogs ).Text );
        }

        [Fact]
        public void QuitClosesTheWindow() {
            Click( "終了ToolStripMenuItem" );
            // The quit command is expected to close and dispose the window, not just hide it.
            Assert.True( form.IsDisposed );
        }
    }
}
