/*
 * Puts one line of text onto a loaded image and saves or copies the result. The image can come
 * from a file, a dropped file or the clipboard. Every change to the text, font, color, style or
 * position calls DrawText1. DrawText1 reloads the source image from ofd.FileName through DrawImg
 * and then draws the text at the offset in T1_yoko and T1_tate. Because of that, ofd.FileName is
 * the shared source path and old text never piles up. "Next line" keeps the current text by saving
 * the composite to a temporary PNG and making that file the new source.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.IO;
using System.Reflection;
using System.Diagnostics;

namespace バナー革命{
    public class Form1 :Form {
        /// <summary>
        /// The working ARGB bitmap shown in the picture box; DrawImg rebuilds it from the source
        /// file on every redraw.
        /// </summary>
        Bitmap Img;
        private Bitmap Imgs;
        /// <summary>
        /// T1_tate is the top offset and T1_yoko the left offset of the text, in canvas pixels;
        /// textBox上下 and textBox左右 show them.
        /// </summary>
        int T1_tate,T1_yoko;
        /// <summary>
        /// Overwritten from fd1 and cd1 at the start of each DrawText1, so the dialogs hold the
        /// values that take effect.
        /// </summary>
        Font Font1;
        Color Color1;
        private IContainer components;
        private PictureBox pictureBox1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem ファイルFToolStripMenuItem;
        private ToolStripMenuItem 開くOToolStripMenuItem;
        private ToolStripMenuItem 保存SToolStripMenuItem;
        /// <summary>
        /// Its FileName is the path every redraw reloads from; drag-drop, clipboard read and "next
        /// line" also set it directly.
        /// </summary>
        private OpenFileDialog ofd;
        private ColorDialog cd1;
        private FontDialog fd1;
        private Button buttonT1_左;
        private Button buttonT1_右;
        private Button buttonFont1;
        private Button buttonT1_上;
        private Button buttonCd;
        private Button buttonT1_下;
        private CheckBox checkBoxアンチエイリアス;
        private TextBox textBox文字1;
        private Button buttonT1_R;
        private CheckBox checkBox縁取り;
        private Panel panel1;
        private SaveFileDialog sfd;
        private TextBox textBox上下;
        private TextBox textBox左右;
        private RadioButton radioButton1;
        private RadioButton radioButton2;
        private RadioButton radioButton3;
        private ToolStripMenuItem クリップボードCToolStripMenuItem;
        private ToolStripMenuItem 読み込みToolStripMenuItem;
        private ToolStripMenuItem 書き出しToolStripMenuItem;
        private ToolStripMenuItem 次の行NToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem サポート掲示板ToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem 終了ToolStripMenuItem;
        private ToolStripMenuItem バージョン情報ToolStripMenuItem;
        /// <summary>
        /// Pixels moved per arrow press; the radio buttons set it to 1, 5 or 10.
        /// </summary>
        int ido= 1;

        public Form1() {
            InitializeComponent();
        }

        //＜開くボタン＞
        private void 開くOToolStripMenuItem_Click( object sender,EventArgs e ) {
            try {
                if( ofd.ShowDialog()==DialogResult.OK ) {
                    // A file that cannot be read throws in DrawImg and reaches the message box
                    // below.
                    DrawImg();
                    DrawText1( T1_yoko,T1_tate );
                }
            } catch( Exception ) {
                MessageBox.Show( "未対応形式です" );
            }
        }

        //キャンパスに描画する
        void DrawImg() {
            Bitmap Img1 = new Bitmap( ofd.FileName );
            Image canvas = pictureBox1.Image;
            // Drawing into a new 32-bit ARGB bitmap gives a format Graphics.FromImage accepts even
            // for indexed sources. It also lets Img1, which holds the file open, be disposed, so
            // "next line" can later overwrite the same cb.png.
            Img=new Bitmap( Img1.Width,Img1.Height,System.Drawing.Imaging.PixelFormat.Format32bppArgb );   //canvasを透明にする
            Graphics g1 = Graphics.FromImage( this.Img );
            g1.DrawImage( Img1,0,0,Img1.Width,Img1.Height );
            g1.Dispose();
            pictureBox1.Width=Img1.Width;
            pictureBox1.Height=Img1.Height;
            pictureBox1.Image = Img;
            // The old image is disposed only after the new one is assigned, so the box never shows
            // a disposed image.
            if( canvas!=null ) canvas.Dispose();
            Img1.Dispose();
        }

        //文字が変わったときの処理

        private void textBox文字1_TextChanged( object sender, EventArgs e ) {
            DrawText1( T1_yoko,T1_tate );
        }
        //文章を所定の位置に描画する
        void DrawText1( int T1_yoko,int T1_tate ) {
            try {
                // Any failure inside, such as a source path that cannot be loaded, is swallowed by
                // the empty catch and leaves the picture as it was.
                if( pictureBox1.Image!=null ) {
                    DrawImg();
                    Color1 = cd1.Color;
                    Font1 = fd1.Font;
                    // Alpha is forced to 255, so the text is always fully opaque whatever color
                    // cd1 returns.
                    System.Drawing.Brush brush =new System.Drawing.SolidBrush( System.Drawing.Color.FromArgb( 255,Color1 ) );

                    //文字をキャンパスに描画して、新しい画像が必要なため
                    Graphics g1 = Graphics.FromImage( pictureBox1.Image );
                    g1.CompositingQuality=CompositingQuality.HighQuality;

                    //文字内部をクリアする
                    if( checkBox縁取り.Checked ) {
                        //アンチエイリアスの処理
                        if( checkBoxアンチエイリアス.Checked ) g1.SmoothingMode=SmoothingMode.HighQuality;

                        // Outline style converts the text to a path, fills it white and strokes it
                        // with a 1-pixel pen in the chosen color. For example, an 18-point font on
                        // a 96 DPI canvas gives an em height of 18*96/72 = 24 pixels.
                        GraphicsPath gp = new GraphicsPath();
                        // The em height is in world units (pixels), so the point size is converted
                        // at the canvas's DPI, as DrawString does.
                        gp.AddString( 
                                textBox文字1.Text,            //テキスト
                                Font1.FontFamily,//フォント名
                                (int)Font1.Style,               //フォントスタイル
                                Font1.SizeInPoints*g1.DpiY/72,     //フォントサイズ
                                new Point(T1_yoko,T1_tate ),//表示位置
                                StringFormat.GenericDefault );//表示位置は文字の左上
                        brush.Dispose();
                        brush=new System.Drawing.SolidBrush( Color.White );
                        g1.FillPath( brush,gp );
                        Pen pen2=new Pen( Color1,1.0f );
                        g1.DrawPath( pen2,gp );
                        g1.Dispose();
                        pen2.Dispose();
                        gp.Dispose();
                    }
                    else {
                        //アンチエイリアス
                        if( checkBoxアンチエイリアス.Checked ) g1.TextRenderingHint=TextRenderingHint.AntiAliasGridFit;

                        // Plain style draws filled text in the chosen color. Here anti-aliasing
                        // goes through TextRenderingHint, because SmoothingMode affects path
                        // drawing but not DrawString.
                        g1.DrawString( 
                            textBox文字1.Text,    //文字列
                            Font1,                               //フォントとサイズ
                            brush,                                //塗りつぶしの絵筆
                            T1_yoko,
                            T1_tate );
                            g1.Dispose();
                    }
                    pictureBox1.Invalidate();
                    brush.Dispose();
                }
            } catch( Exception ) {
            }
        }
        //下に移動
        private void buttonT1_下_Click( object sender,EventArgs e ) {
            // Y grows downward, so adding the step moves the text down. Setting textBox上下
            // afterwards fires its TextChanged, which parses the same value and redraws a second
            // time.
            T1_tate=T1_tate+ido;
            DrawText1( T1_yoko,T1_tate );
            textBox上下.Text=T1_tate.ToString();
        }
        //上に移動
        private void buttonT1_上_Click( object sender, EventArgs e ) {
            T1_tate -= ido;
            DrawText1( T1_yoko,T1_tate );
            textBox上下.Text=T1_tate.ToString();
        }
        //左へ移動       
        private void buttonT1_左_Click( object sender,EventArgs e ) {
            // Subtracting the step moves the text left; for example, 10 - 5 = 5 with the 5px step,
            // and the offset may go negative.
            T1_yoko -= ido;
            DrawText1( T1_yoko,T1_tate );
            textBox左右.Text=T1_yoko.ToString();
         }
        //右へ移動
        private void buttonT1_右_Click( object sender,EventArgs e ) {
            T1_yoko += ido;            
            DrawText1( T1_yoko,T1_tate );
            textBox左右.Text=T1_yoko.ToString();
        }
        //位置リセット：常に
        private void buttonT1_R_Click( object sender,EventArgs e ) {
            // Puts the text back at the canvas's top-left corner.
            T1_yoko =0;
            T1_tate=0;
            DrawText1( T1_yoko,T1_tate );
            textBox左右.Text=T1_yoko.ToString();
            textBox上下.Text=T1_tate.ToString();
        }
        //アンチエイリアス
        private void checkBoxアンチエイリアス_CheckedChanged( object sender,EventArgs e ) {
            DrawText1( T1_yoko,T1_tate );
        }
        //フォントボタン
        private void buttonFont1_Click( object sender,EventArgs e ) {
            // Any result other than Cancel applies the font.
            if( fd1.ShowDialog() != DialogResult.Cancel ) {
                Font1=fd1.Font;
                DrawText1( T1_yoko, T1_tate );
             }
        }
        //色ボタン
        private void buttonCd_Click( object sender,EventArgs e ) {
            if( cd1.ShowDialog() != DialogResult.Cancel ) {
                Color1=cd1.Color;
                DrawText1( T1_yoko, T1_tate );
            }
        }
        //縁取り
        private void checkBox縁取り_CheckedChanged( object sender,EventArgs e ) {
            DrawText1( T1_yoko, T1_tate );
        }
        //保存ボタン
        private void 保存SToolStripMenuItem_Click( object sender,EventArgs e ) {
            //保存ダイアログの「ファイルの種類」ボックスに表示する文字列を指定する
            sfd.Filter="PNG(*.png)|*.png"+"|JPEG(*.jpg)|*.jpg"+"|BMP[非推奨](*.bmp)|*.bmp" 
                         +"|GIF[非推奨](*.gif)|*.gif"+"|TIFF[非推奨](*.tif)|*.tif";

            try {
                //[保存]ボタンが押された時
                if( sfd.ShowDialog()!=DialogResult.Cancel ) {
                    // A copy of the shown image is saved, and the file's extension alone picks the
                    // format; for example, "banner.PNG" is saved as PNG. With no image, the copy
                    // throws and the message is shown.
                    Bitmap img =new Bitmap( pictureBox1.Image );
                    // Extensions are compared ignoring case; any other ending writes no file.
                    if( Path.GetExtension( sfd.FileName ).ToLowerInvariant()==".png" ) img.Save( sfd.FileName,System.Drawing.Imaging.ImageFormat.Png );
                    else if( Path.GetExtension( sfd.FileName ).ToLowerInvariant()==".jpg" ) img.Save( sfd.FileName,System.Drawing.Imaging.ImageFormat.Jpeg );
                    else if( Path.GetExtension( sfd.FileName ).ToLowerInvariant()==".bmp" ) img.Save( sfd.FileName,System.Drawing.Imaging.ImageFormat.Bmp );
                    else if( Path.GetExtension( sfd.FileName ).ToLowerInvariant()==".gif" ) img.Save( sfd.FileName,System.Drawing.Imaging.ImageFormat.Gif );
                    else if( Path.GetExtension( sfd.FileName ).ToLowerInvariant()==".tif" ) img.Save( sfd.FileName,System.Drawing.Imaging.ImageFormat.Tiff );
                    img.Dispose();
                }
            } catch( Exception ) {
                MessageBox.Show( "保存するデータがありません" );
            }
        }

        private void Form1_PreviewKeyDown( object sender,PreviewKeyDownEventArgs e ) {
        }
        //上下にテキストボックスから変更する時
        private void textBox上下_TextChanged( object sender, EventArgs e ) {
            try {
                // int.Parse rejects partial input such as "" or "-" while the user is typing; the
                // catch then keeps the previous offset.
                T1_tate=int.Parse( textBox上下.Text );
                DrawText1( T1_yoko,T1_tate );
            } catch( Exception ) {
            }
        }
        //左右にテキストボックスから変更する時
        private void textBox左右_TextChanged( object sender, EventArgs e ) {
            try {
                T1_yoko=int.Parse( textBox左右.Text );
                DrawText1( T1_yoko,T1_tate );
            } catch( Exception ) {
            }
        }
        //1px
        private void radioButton1_CheckedChanged( object sender, EventArgs e ) {
                // Sets the arrow-button step to 1 pixel.
                ido = 1;
        }
        //5px
        private void radioButton2_CheckedChanged( object sender, EventArgs e ) {
                ido = 5;
        }
        //10px
        private void radioButton3_CheckedChanged( object sender, EventArgs e ) {
                ido = 10;
        }

        //描いた文字を画像に確定して次の行へ
        private void 次の行NToolStripMenuItem_Click( object sender,EventArgs e ) {
            try {
                // Bakes the current text into the picture: the composite is saved to cb.png in the
                // temporary folder and made the source, so later redraws start from it. Clearing
                // the text box afterwards fires TextChanged, which redraws from cb.png with empty
                // text.
                pictureBox1.Image.Save( Path.Combine( Path.GetTempPath(),"cb.png" ),System.Drawing.Imaging.ImageFormat.Png );
                // The same cb.png is used by clipboard read, and each use overwrites it.
                ofd.FileName=Path.Combine( Path.GetTempPath(),"cb.png" );
                DrawImg();
                DrawText1( T1_yoko, T1_tate );
                textBox文字1.Text="";
            } catch( Exception ) {
            }
        }

        private void サポート掲示板ToolStripMenuItem_Click( object sender,EventArgs e ) {
            // Opens the support page with the system's default handler.
            System.Diagnostics.Process.Start( "http://support-board.example/" );
        }

        private void 読み込みToolStripMenuItem_Click( object sender, EventArgs e ) {
            // When the clipboard holds no image, nothing happens; the message appears only if
            // GetImage returns null.
            if( Clipboard.ContainsImage() ) {
                Image img1 = Clipboard.GetImage();
                if( img1!=null ) {
                    // The image is routed through the temporary file because DrawImg and every
                    // later redraw load the source from ofd.FileName.
                    img1.Save( Path.Combine( Path.GetTempPath(),"cb.png" ),System.Drawing.Imaging.ImageFormat.Png );
                    ofd.FileName=Path.Combine( Path.GetTempPath(),"cb.png" );
                    DrawImg();
                    DrawText1( T1_yoko,T1_tate );
                } else MessageBox.Show( "クリップボード上に読み込める画像がありません" );
            }
        }
        //クリップボードに貼り付け
        private void 書き出しToolStripMenuItem_Click( object sender, EventArgs e ) {
            try {
                // A copy of the shown image goes to the clipboard; with no image the copy throws
                // and the message is shown.
                Bitmap bmp=new Bitmap( pictureBox1.Image );
                Clipboard.SetImage( bmp );
            } catch( Exception ) {
                MessageBox.Show( "書き出す画像がありません" );
            }
        }
        //終了メニュー
        private void 終了ToolStripMenuItem_Click( object sender, EventArgs e ) {
            this.Close();
        }

        private void Form1_DragDrop( object sender,DragEventArgs e ) {
            //ドラッグされたデータがファイルのパスかどうかを確認する
            if( e.Data.GetDataPresent( DataFormats.FileDrop ) ) {
                //ファイル名（パス付）を一時的なファイルパスに代入
                string[] filePath=( string[] )( e.Data.GetData( DataFormats.FileDrop ) );
                // Only the first dropped file is used, and ofd.FileName is set before loading is
                // attempted.
                ofd.FileName=filePath[ 0 ];
                try {
                    DrawImg();
                } catch( Exception ) {
                    MessageBox.Show( "未対応形式です" );
                    return;
                }
                DrawText1( T1_yoko,T1_tate );
            }
        }

        /// <summary>
        /// Every drag is accepted here; DragDrop checks for file paths.
        /// </summary>
        private void Form1_DragEnter( object sender,DragEventArgs e ) {
            //ドロップエフェクトを決める
            e.Effect=DragDropEffects.All;
        }

        private void バージョン情報ToolStripMenuItem_Click( object sender, EventArgs e ) {
            // Shows the program name and version in an information box.
            MessageBox.Show( "バナー革命 Ver1.00\r\n" +"info@banner-tool.example","バージョン情報",MessageBoxButtons.OK,MessageBoxIcon.Asterisk );
        }

        protected override void Dispose( bool disposing ) {
            // The designer's components are disposed only when disposing is true.
            if( disposing && ( components!=null ) ) {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Builds the menus, dialogs and controls. It sets the defaults: the orange text color, an
        /// 18-point bold font, anti-aliasing on, a 1px step and "0" offsets. TextChanged handlers
        /// are attached after the initial text is set, so no redraw runs during construction.
        /// AllowDrop enables the drag events.
        /// </summary>
        private void InitializeComponent() {
            ComponentResourceManager resources = new ComponentResourceManager( typeof( Form1 ) );
            this.menuStrip1 = new MenuStrip();
            this.ファイルFToolStripMenuItem = new ToolStripMenuItem();
            this.開くOToolStripMenuItem = new ToolStripMenuItem();
            this.保存SToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.サポート掲示板ToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator2 = new ToolStripSeparator();
            this.終了ToolStripMenuItem = new ToolStripMenuItem();
            this.クリップボードCToolStripMenuItem = new ToolStripMenuItem();
            this.読み込みToolStripMenuItem = new ToolStripMenuItem();
            this.書き出しToolStripMenuItem = new ToolStripMenuItem();
            this.次の行NToolStripMenuItem = new ToolStripMenuItem();
            this.ofd = new OpenFileDialog();
            this.cd1 = new ColorDialog();
            this.fd1 = new FontDialog();
            this.buttonT1_左 = new Button();
            this.buttonT1_右 = new Button();
            this.buttonFont1 = new Button();
            this.buttonT1_上 = new Button();
            this.buttonCd = new Button();
            this.buttonT1_下 = new Button();
            this.checkBoxアンチエイリアス = new CheckBox();
            this.textBox文字1 = new TextBox();
            this.buttonT1_R = new Button();
            this.checkBox縁取り = new CheckBox();
            this.panel1 = new Panel();
            this.sfd = new SaveFileDialog();
            this.textBox上下 = new TextBox();
            this.textBox左右 = new TextBox();
            this.radioButton1 = new RadioButton();
            this.radioButton2 = new RadioButton();
            this.radioButton3 = new RadioButton();
            this.pictureBox1 = new PictureBox();
            this.バージョン情報ToolStripMenuItem = new ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            ( (ISupportInitialize)( this.pictureBox1 ) ).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.BackColor = Color.FromArgb( 255, 224, 192 );
            this.menuStrip1.Items.AddRange( new ToolStripItem[] {
                this.ファイルFToolStripMenuItem,
                this.クリップボードCToolStripMenuItem,
                this.次の行NToolStripMenuItem } );
            this.menuStrip1.Location = new Point( 0, 0 );
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new Size( 497, 24 );
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // ファイルFToolStripMenuItem
            // 
            this.ファイルFToolStripMenuItem.DropDownItems.AddRange( new ToolStripItem[] {
                this.開くOToolStripMenuItem,
                this.保存SToolStripMenuItem,
                this.toolStripSeparator1,
                this.サポート掲示板ToolStripMenuItem,
                this.バージョン情報ToolStripMenuItem,
                this.toolStripSeparator2,
                this.終了ToolStripMenuItem } );
            this.ファイルFToolStripMenuItem.Name = "ファイルFToolStripMenuItem";
            this.ファイルFToolStripMenuItem.Size = new Size( 66, 20 );
            this.ファイルFToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 開くOToolStripMenuItem
            // 
            this.開くOToolStripMenuItem.Name = "開くOToolStripMenuItem";
            this.開くOToolStripMenuItem.ShortcutKeys = Keys.F1;
            this.開くOToolStripMenuItem.Size = new Size( 152, 22 );
            this.開くOToolStripMenuItem.Text = "開く(&O)";
            this.開くOToolStripMenuItem.Click += new EventHandler( this.開くOToolStripMenuItem_Click );
            // 
            // 保存SToolStripMenuItem
            // 
            this.保存SToolStripMenuItem.Name = "保存SToolStripMenuItem";
            this.保存SToolStripMenuItem.ShortcutKeys = Keys.F2;
            this.保存SToolStripMenuItem.Size = new Size( 152, 22 );
            this.保存SToolStripMenuItem.Text = "保存(&S)";
            this.保存SToolStripMenuItem.Click += new EventHandler( this.保存SToolStripMenuItem_Click );
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new Size( 149, 6 );
            // 
            // サポート掲示板ToolStripMenuItem
            // 
            this.サポート掲示板ToolStripMenuItem.Name = "サポート掲示板ToolStripMenuItem";
            this.サポート掲示板ToolStripMenuItem.Size = new Size( 152, 22 );
            this.サポート掲示板ToolStripMenuItem.Text = "サポート掲示板";
            this.サポート掲示板ToolStripMenuItem.Click += new EventHandler( this.サポート掲示板ToolStripMenuItem_Click );
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new Size( 149, 6 );
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Size = new Size( 152, 22 );
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new EventHandler( this.終了ToolStripMenuItem_Click );
            // 
            // クリップボードCToolStripMenuItem
            // 
            this.クリップボードCToolStripMenuItem.DropDownItems.AddRange( new ToolStripItem[] {
                this.読み込みToolStripMenuItem,
                this.書き出しToolStripMenuItem } );
            this.クリップボードCToolStripMenuItem.Name = "クリップボードCToolStripMenuItem";
            this.クリップボードCToolStripMenuItem.Size = new Size( 93, 20 );
            this.クリップボードCToolStripMenuItem.Text = "クリップボード(&C)";
            // 
            // 読み込みToolStripMenuItem
            // 
            this.読み込みToolStripMenuItem.Name = "読み込みToolStripMenuItem";
            this.読み込みToolStripMenuItem.ShortcutKeys = Keys.F5;
            this.読み込みToolStripMenuItem.Size = new Size( 134, 22 );
            this.読み込みToolStripMenuItem.Text = "読み込み";
            this.読み込みToolStripMenuItem.Click += new EventHandler( this.読み込みToolStripMenuItem_Click );
            // 
            // 書き出しToolStripMenuItem
            // 
            this.書き出しToolStripMenuItem.Name = "書き出しToolStripMenuItem";
            this.書き出しToolStripMenuItem.ShortcutKeys = Keys.F6;
            this.書き出しToolStripMenuItem.Size = new Size( 134, 22 );
            this.書き出しToolStripMenuItem.Text = "書き出し";
            this.書き出しToolStripMenuItem.Click += new EventHandler( this.書き出しToolStripMenuItem_Click );
            // 
            // 次の行NToolStripMenuItem
            // 
            this.次の行NToolStripMenuItem.Name = "次の行NToolStripMenuItem";
            this.次の行NToolStripMenuItem.Size = new Size( 67, 20 );
            this.次の行NToolStripMenuItem.Text = "次の行(&N)";
            this.次の行NToolStripMenuItem.Click += new EventHandler( this.次の行NToolStripMenuItem_Click );
            // 
            // ofd
            // 
            this.ofd.Filter = "画像ﾌｧｲﾙ(*.bmp,*.jpg,*.png,*.tif,*.ico)|*.bmp;*.jpg;*.png;*.tif;*.ico";
            // 
            // cd1
            // 
            this.cd1.Color = Color.FromArgb( 255, 128, 0 );
            // 
            // fd1
            // 
            this.fd1.Font = new Font( "MS UI Gothic", 18F, FontStyle.Bold, GraphicsUnit.Point, ( (byte)( 128 ) ) );
            // 
            // buttonT1_左
            // 
            this.buttonT1_左.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.buttonT1_左.Location = new Point( 365, 106 );
            this.buttonT1_左.Name = "buttonT1_左";
            this.buttonT1_左.Size = new Size( 42, 23 );
            this.buttonT1_左.TabIndex = 2;
            this.buttonT1_左.Text = "←";
            this.buttonT1_左.UseVisualStyleBackColor = true;
            this.buttonT1_左.Click += new EventHandler( this.buttonT1_左_Click );
            // 
            // buttonT1_右
            // 
            this.buttonT1_右.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.buttonT1_右.Location = new Point( 447, 106 );
            this.buttonT1_右.Name = "buttonT1_右";
            this.buttonT1_右.Size = new Size( 42, 23 );
            this.buttonT1_右.TabIndex = 5;
            this.buttonT1_右.Text = "→";
            this.buttonT1_右.UseVisualStyleBackColor = true;
            this.buttonT1_右.Click += new EventHandler( this.buttonT1_右_Click );
            // 
            // buttonFont1
            // 
            this.buttonFont1.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.buttonFont1.Font = new Font( "MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.buttonFont1.Location = new Point( 309, 27 );
            this.buttonFont1.Name = "buttonFont1";
            this.buttonFont1.Size = new Size( 90, 32 );
            this.buttonFont1.TabIndex = 7;
            this.buttonFont1.Text = "フォント";
            this.buttonFont1.UseVisualStyleBackColor = true;
            this.buttonFont1.Click += new EventHandler( this.buttonFont1_Click );
            // 
            // buttonT1_上
            // 
            this.buttonT1_上.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.buttonT1_上.Location = new Point( 406, 83 );
            this.buttonT1_上.Name = "buttonT1_上";
            this.buttonT1_上.Size = new Size( 42, 23 );
            this.buttonT1_上.TabIndex = 3;
            this.buttonT1_上.Text = "↑";
            this.buttonT1_上.UseVisualStyleBackColor = true;
            this.buttonT1_上.Click += new EventHandler( this.buttonT1_上_Click );
            // 
            // buttonCd
            // 
            this.buttonCd.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.buttonCd.Font = new Font( "MS UI Gothic", 12F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.buttonCd.Location = new Point( 403, 27 );
            this.buttonCd.Name = "buttonCd";
            this.buttonCd.Size = new Size( 90, 32 );
            this.buttonCd.TabIndex = 8;
            this.buttonCd.Text = "色";
            this.buttonCd.UseVisualStyleBackColor = true;
            this.buttonCd.Click += new EventHandler( this.buttonCd_Click );
            // 
            // buttonT1_下
            // 
            this.buttonT1_下.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.buttonT1_下.Location = new Point( 406, 106 );
            this.buttonT1_下.Name = "buttonT1_下";
            this.buttonT1_下.Size = new Size( 42, 23 );
            this.buttonT1_下.TabIndex = 4;
            this.buttonT1_下.Text = "↓";
            this.buttonT1_下.UseVisualStyleBackColor = true;
            this.buttonT1_下.Click += new EventHandler( this.buttonT1_下_Click );
            // 
            // checkBoxアンチエイリアス
            // 
            this.checkBoxアンチエイリアス.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.checkBoxアンチエイリアス.AutoSize = true;
            this.checkBoxアンチエイリアス.BackColor = Color.FromArgb( 255, 224, 192 );
            this.checkBoxアンチエイリアス.Checked = true;
            this.checkBoxアンチエイリアス.CheckState = CheckState.Checked;
            this.checkBoxアンチエイリアス.Location = new Point( 309, 5 );
            this.checkBoxアンチエイリアス.Name = "checkBoxアンチエイリアス";
            this.checkBoxアンチエイリアス.Size = new Size( 94, 16 );
            this.checkBoxアンチエイリアス.TabIndex = 9;
            this.checkBoxアンチエイリアス.Text = "アンチエイリアス";
            this.checkBoxアンチエイリアス.UseVisualStyleBackColor = false;
            this.checkBoxアンチエイリアス.CheckedChanged += new EventHandler( this.checkBoxアンチエイリアス_CheckedChanged );
            // 
            // textBox文字1
            // 
            this.textBox文字1.Anchor = ( (AnchorStyles)( ( ( AnchorStyles.Top | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
            this.textBox文字1.Font = new Font( "MS UI Gothic", 18F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.textBox文字1.Location = new Point( 12, 27 );
            this.textBox文字1.Name = "textBox文字1";
            this.textBox文字1.Size = new Size( 291, 31 );
            this.textBox文字1.TabIndex = 6;
            this.textBox文字1.TextChanged += new EventHandler( this.textBox文字1_TextChanged );
            // 
            // buttonT1_R
            // 
            this.buttonT1_R.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.buttonT1_R.Location = new Point( 447, 83 );
            this.buttonT1_R.Name = "buttonT1_R";
            this.buttonT1_R.Size = new Size( 42, 23 );
            this.buttonT1_R.TabIndex = 10;
            this.buttonT1_R.Text = "clear";
            this.buttonT1_R.UseVisualStyleBackColor = true;
            this.buttonT1_R.Click += new EventHandler( this.buttonT1_R_Click );
            // 
            // checkBox縁取り
            // 
            this.checkBox縁取り.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.checkBox縁取り.AutoSize = true;
            this.checkBox縁取り.BackColor = Color.FromArgb( 255, 224, 192 );
            this.checkBox縁取り.Location = new Point( 409, 5 );
            this.checkBox縁取り.Name = "checkBox縁取り";
            this.checkBox縁取り.Size = new Size( 80, 16 );
            this.checkBox縁取り.TabIndex = 11;
            this.checkBox縁取り.Text = "縁取り文字";
            this.checkBox縁取り.UseVisualStyleBackColor = false;
            this.checkBox縁取り.CheckedChanged += new EventHandler( this.checkBox縁取り_CheckedChanged );
            // 
            // panel1
            // 
            this.panel1.Anchor = ( (AnchorStyles)( ( ( ( AnchorStyles.Top | AnchorStyles.Bottom ) | AnchorStyles.Left ) | AnchorStyles.Right ) ) );
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = Color.White;
            this.panel1.Controls.Add( this.pictureBox1 );
            this.panel1.Location = new Point( 12, 64 );
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size( 291, 63 );
            this.panel1.TabIndex = 12;
            // 
            // textBox上下
            // 
            this.textBox上下.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.textBox上下.Font = new Font( "MS UI Gothic", 18F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.textBox上下.Location = new Point( 309, 64 );
            this.textBox上下.Name = "textBox上下";
            this.textBox上下.Size = new Size( 50, 31 );
            this.textBox上下.TabIndex = 13;
            this.textBox上下.Text = "0";
            this.textBox上下.TextAlign = HorizontalAlignment.Right;
            this.textBox上下.TextChanged += new EventHandler( this.textBox上下_TextChanged );
            // 
            // textBox左右
            // 
            this.textBox左右.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.textBox左右.Font = new Font( "MS UI Gothic", 18F, FontStyle.Regular, GraphicsUnit.Point, ( (byte)( 128 ) ) );
            this.textBox左右.Location = new Point( 309, 96 );
            this.textBox左右.Name = "textBox左右";
            this.textBox左右.Size = new Size( 50, 31 );
            this.textBox左右.TabIndex = 14;
            this.textBox左右.Text = "0";
            this.textBox左右.TextAlign = HorizontalAlignment.Right;
            this.textBox左右.TextChanged += new EventHandler( this.textBox左右_TextChanged );
            // 
            // radioButton1
            // 
            this.radioButton1.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new Point( 365, 64 );
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new Size( 41, 16 );
            this.radioButton1.TabIndex = 15;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "1px";
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new EventHandler( this.radioButton1_CheckedChanged );
            // 
            // radioButton2
            // 
            this.radioButton2.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new Point( 405, 64 );
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new Size( 41, 16 );
            this.radioButton2.TabIndex = 16;
            this.radioButton2.Text = "5px";
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new EventHandler( this.radioButton2_CheckedChanged );
            // 
            // radioButton3
            // 
            this.radioButton3.Anchor = ( (AnchorStyles)( ( AnchorStyles.Top | AnchorStyles.Right ) ) );
            this.radioButton3.AutoSize = true;
            this.radioButton3.Location = new Point( 446, 64 );
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new Size( 47, 16 );
            this.radioButton3.TabIndex = 17;
            this.radioButton3.Text = "10px";
            this.radioButton3.UseVisualStyleBackColor = true;
            this.radioButton3.CheckedChanged += new EventHandler( this.radioButton3_CheckedChanged );
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = Color.White;
            this.pictureBox1.Image = global::バナー革命.Properties.Resources.canvas2;
            this.pictureBox1.Location = new Point( 1, 1 );
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new Size( 289, 62 );
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // バージョン情報ToolStripMenuItem
            // 
            this.バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            this.バージョン情報ToolStripMenuItem.Size = new Size( 152, 22 );
            this.バージョン情報ToolStripMenuItem.Text = "バージョン情報";
            this.バージョン情報ToolStripMenuItem.Click += new EventHandler( this.バージョン情報ToolStripMenuItem_Click );
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new SizeF( 6F, 12F );
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb( 255, 224, 192 );
            this.ClientSize = new Size( 497, 135 );
            this.Controls.Add( this.radioButton3 );
            this.Controls.Add( this.radioButton2 );
            this.Controls.Add( this.radioButton1 );
            this.Controls.Add( this.textBox左右 );
            this.Controls.Add( this.textBox上下 );
            this.Controls.Add( this.panel1 );
            this.Controls.Add( this.checkBox縁取り );
            this.Controls.Add( this.buttonT1_R );
            this.Controls.Add( this.textBox文字1 );
            this.Controls.Add( this.checkBoxアンチエイリアス );
            this.Controls.Add( this.menuStrip1 );
            this.Controls.Add( this.buttonT1_下 );
            this.Controls.Add( this.buttonT1_左 );
            this.Controls.Add( this.buttonCd );
            this.Controls.Add( this.buttonT1_右 );
            this.Controls.Add( this.buttonT1_上 );
            this.Controls.Add( this.buttonFont1 );
            this.Icon = ( (Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new Size( 505, 169 );
            this.Name = "Form1";
            this.Text = "バナー革命 Ver1.00";
            this.DragDrop += new DragEventHandler( this.Form1_DragDrop );
            this.DragEnter += new DragEventHandler( this.Form1_DragEnter );
            this.PreviewKeyDown += new PreviewKeyDownEventHandler( this.Form1_PreviewKeyDown );
            this.menuStrip1.ResumeLayout( false );
            this.menuStrip1.PerformLayout();
            this.panel1.ResumeLayout( false );
            ( (ISupportInitialize)( this.pictureBox1 ) ).EndInit();
            this.ResumeLayout( false );
            this.PerformLayout();
        }

    }
}
