/*
 * Lets the user choose a new pixel size, print size, resolution and interpolation mode for an
 * image, and exposes the choices through public read-only properties. The constructor builds the
 * controls, then seeds every box from the ImageInfo, and only after that attaches the TextChanged
 * handlers. The backing fields always hold pixels and inches whatever unit is shown. The property
 * setters both store a value and rewrite its box in the current unit. Each sync handler detaches
 * the sync handlers, writes the other boxes through those setters, then reattaches them, so one
 * edit never re-enters another handler. Validating rejects empty or "0" entries and restores the
 * previous value.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using ZalnoFen.AstutePictureManager.Alpha;

namespace ZalnoFen.AstutePictureManager.DialogWindow
{
	using System.Diagnostics.CodeAnalysis;


	[SuppressMessage( "Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity" )]
	public sealed partial class RescaleImageDialog : Form
	{
		#region constant
		/// <summary>
		/// Factors from inches to the shown length unit: 10 inches shows as 254 in mm or 25.4 in
		/// cm.
		/// </summary>
		private const double MMPerInch = 25.4;
		private const double CMPerInch = 2.54;
		/// <summary>
		/// Enum order must match the combo item order ("%", "pixel" and "%", "inch", "cm", "mm"),
		/// because the code casts between SelectedIndex and these values in both directions.
		/// </summary>
		private enum PixelSizeType { Percent, Pixel };
		private enum DocumentSizeType { Percent, Inch, CM, MM };
		#endregion

		#region full property
		/// <summary>
		/// The original image's size and resolution are the reference for every percentage, and for
		/// the rate in the pixel handler.
		/// </summary>
		private ImageInfo imageProperty;
		private double _pxlWidth;
		private double _pxlHeight;
		/// <summary>
		/// Document sizes are stored in inches; the selected unit only changes how the boxes
		/// display them.
		/// </summary>
		private double _docWidth;
		private double _docHeight;
		private double _resolution;
		/// <summary>
		/// The original print size in inches, which is pixels divided by resolution (3000 px at 300
		/// gives 10 in). Percent mode in the document group is measured against it.
		/// </summary>
		private double inchWidth;
		private double inchHeight;

		public InterpolationMode ImageInterpolationMode { get; private set; }

		private PixelSizeType pixelSizeType { get; set; }
		private DocumentSizeType docSizeType { get; set; }
		public double PixelWidth
		{
			get
			{
				return _pxlWidth;
			}

			private set
			{
				_pxlWidth = value;
				// Writing Text fires TextChanged whenever a handler is attached, which is why
				// callers detach first. Pixel mode shows a whole number, and percent mode shows
				// two decimals relative to the original (1500 of 3000 shows "50").
				pixelWidthTextBox.Text = string.Format( "{0}", (PixelSizeType.Pixel.Equals( pixelSizeType )) ? Math.Round( _pxlWidth, 0 ) : Math.Round( _pxlWidth / imageProperty.ImageSize.Width * 100, 2 ) );
			}
		}

		public double PixelHeight
		{
			get
			{
				return _pxlHeight;
			}

			private set
			{
				_pxlHeight = value;
				pixelHeightTextBox.Text = string.Format( "{0}", (PixelSizeType.Pixel.Equals( pixelSizeType )) ? Math.Round( _pxlHeight, 0 ) : Math.Round( _pxlHeight / imageProperty.ImageSize.Height * 100, 2 ) );
			}
		}

		public double DocumentWidth
		{
			get
			{
				return _docWidth;
			}

			private set
			{
				_docWidth = value;
				// The value is in inches. Percent divides by the original inch width. mm and cm
				// multiply by their factor, and inch multiplies by 1. Inch keeps 3 decimals and
				// the other units keep 2.
				docWidthTextBox.Text = string.Format( "{0}", Math.Round( (DocumentSizeType.Percent.Equals( docSizeType )) ? (_docWidth / inchWidth) * 100 : _docWidth * (DocumentSizeType.MM.Equals( docSizeType ) ? MMPerInch : (DocumentSizeType.CM.Equals( docSizeType ) ? CMPerInch : 1)), (DocumentSizeType.Inch.Equals( docSizeType )) ? 3 : 2 ) );
			}
		}

		public double DocumentHeight
		{
			get
			{
				return _docHeight;
			}

			private set
			{
				_docHeight = value;
				docHeightTextBox.Text = string.Format( "{0}", Math.Round( (DocumentSizeType.Percent.Equals( docSizeType )) ? (_docHeight / inchHeight) * 100 : _docHeight * (DocumentSizeType.MM.Equals( docSizeType ) ? MMPerInch : (DocumentSizeType.CM.Equals( docSizeType ) ? CMPerInch : 1)), (DocumentSizeType.Inch.Equals( docSizeType )) ? 3 : 2 ) );
			}
		}

		public double Resolution
		{
			get
			{
				return _resolution;
			}

			private set
			{
				_resolution = value;
				resolutionTextBox.Text = string.Format( "{0}", _resolution );
			}
		}
		#endregion

		#region constructor
		public RescaleImageDialog( ImageInfo imageProperty )
		{
			// This runs first because the status setup writes into the controls it creates.
			InitializeComponent();
			this.InitializeComponentStatus( imageProperty );
		}
		#endregion

		private void InitializeComponentStatus( ImageInfo imageProperty )
		{
			this.imageProperty = imageProperty;

			// The unit is set before the setters run, since they format by it. Setting
			// SelectedIndex afterwards fires the unit combo handler, which does nothing because
			// the index already equals the current type.
			pixelSizeType = PixelSizeType.Pixel;
			PixelWidth = imageProperty.ImageSize.Width;
			PixelHeight = imageProperty.ImageSize.Height;
			pixelUnitsComboBox.SelectedIndex = (int)pixelSizeType;

			docSizeType = DocumentSizeType.MM;
			Resolution = imageProperty.Resolution;
			// This is computed after Resolution is set, because it divides by it.
			inchWidth = imageProperty.ImageSize.Width / Resolution;
			inchHeight = imageProperty.ImageSize.Height / Resolution;
			DocumentWidth = inchWidth;
			DocumentHeight = inchHeight;
			docUnitsComboBox.SelectedIndex = (int)docSizeType;

			// This fires the resampling handler, so ImageInterpolationMode starts as bicubic.
			resamplingComboBox.SelectedIndex = 0;

			// The handlers are attached last so the seeding writes above are not treated as user
			// edits.
			pixelWidthTextBox.TextChanged += PixelTextBoxSynchronizeChanged;
			pixelHeightTextBox.TextChanged += PixelTextBoxSynchronizeChanged;
			docWidthTextBox.TextChanged += DocumentTextBoxSynchronizeChanged;
			docHeightTextBox.TextChanged += DocumentTextBoxSynchronizeChanged;
			resolutionTextBox.TextChanged += resolutionTextBox_TextChanged;
		}

		/// <summary>
		/// Turns box text into something double.Parse accepts. A lone "-", an empty string and a
		/// lone "." become "0", and any other minus signs are stripped ("-12" becomes "12"). All
		/// other text passes through unchanged.
		/// </summary>
		private string ParseStringSize( string text )
		{
			if( text.Contains( '-' ) )
			{
				if( text.Equals( "-" ) )
				{
					text = "0";
				}
				else
				{
					text = text.Replace( "-", string.Empty );
				}
			}
			else if( text.Equals( string.Empty ) || text.Equals( "." ) )
			{
				text = "0";
			}

			return text;
		}

		#region event method
		private void SetDialogResultByKeyUp( object sender, KeyEventArgs e )
		{
			// KeyPreview is on, so this sees Escape even while a child box has focus.
			if( Keys.Escape.Equals( e.KeyCode ) )
			{
				this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			}
		}

		/// <summary>
		/// テキストボックスのキー入力を形式をチェックする。
		/// </summary>
		/// <param name="sender">TextBox oject</param>
		/// <param name="e">KeyPress event arguments</param>
		private void KeyPressValidityCheck( object sender, KeyPressEventArgs e )
		{
			// Digits and backspace always pass. Any other character is suppressed unless it is the
			// first '.' typed into a document box, or into a pixel box in percent mode. The
			// resolution box accepts digits only.
			if( (e.KeyChar < '0' || e.KeyChar > '9') && e.KeyChar != '\b' )
			{
				TextBox targetTextBox = ( TextBox )sender;

				if( targetTextBox.Name.Equals( pixelWidthTextBox.Name ) || targetTextBox.Name.Equals( pixelHeightTextBox.Name ) )
				{
					if( PixelSizeType.Pixel.Equals( pixelSizeType ) || e.KeyChar != '.' || targetTextBox.Text.Contains( '.' ) )
					{
						e.Handled = true;
					}
				}
				else if( targetTextBox.Name.Equals( docWidthTextBox.Name ) || targetTextBox.Name.Equals( docHeightTextBox.Name ) )
				{
					if( e.KeyChar != '.' || targetTextBox.Text.Contains( '.' ) )
					{
						e.Handled = true;
					}
				}
				else if( targetTextBox.Name.Equals( resolutionTextBox.Name ) )
				{
					e.Handled = true;
				}
			}
		}

		/// <summary>
		/// ピクセルサイズのテキストボックス変更同期
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void PixelTextBoxSynchronizeChanged( object sender, EventArgs e )
		{
			var targetTextBox = ( TextBox )sender;
			// The rate is measured against the original image. In pixel mode it is the typed value
			// over the original size, and in percent mode it is the value over 100. Example: with
			// a 3000x2000 original, typing 1500 into width gives rate 0.5. Width becomes 1500 and
			// the document width becomes half the original inches. With the aspect lock on, height
			// becomes 1000 px. A rate of zero changes nothing.
			double newValue = double.Parse( ParseStringSize( targetTextBox.Text ) );
			double rate = 0;

			pixelWidthTextBox.TextChanged -= PixelTextBoxSynchronizeChanged;
			pixelHeightTextBox.TextChanged -= PixelTextBoxSynchronizeChanged;
			docWidthTextBox.TextChanged -= DocumentTextBoxSynchronizeChanged;
			docHeightTextBox.TextChanged -= DocumentTextBoxSynchronizeChanged;

			if( targetTextBox.Name.Equals( pixelWidthTextBox.Name ) )
			{
				rate = newValue / ( PixelSizeType.Pixel.Equals( pixelSizeType ) ? imageProperty.ImageSize.Width : 100 );
				if( rate > 0 )
				{
					// The field is written directly rather than through the setter, so the box the
					// user is typing in is not rewritten under the cursor.
					_pxlWidth = imageProperty.ImageSize.Width * rate;
					this.DocumentWidth = rate * this.inchWidth;

					if( this.rateStaticCheckBox.Checked )
					{
						this.PixelHeight = imageProperty.ImageSize.Height * rate;
						this.DocumentHeight = rate * this.inchHeight;
					}
				}
			}
			else if( targetTextBox.Name.Equals( pixelHeightTextBox.Name ) )
			{
				rate = newValue / (PixelSizeType.Pixel.Equals( pixelSizeType ) ? imageProperty.ImageSize.Height : 100);
				if( rate > 0 )
				{
					_pxlHeight = imageProperty.ImageSize.Height * rate;
					this.DocumentHeight = rate * this.inchHeight;

					if( this.rateStaticCheckBox.Checked )
					{
						this.PixelWidth = imageProperty.ImageSize.Width * rate;
						this.DocumentWidth = rate * this.inchWidth;
					}
				}
			}

			pixelWidthTextBox.TextChanged += PixelTextBoxSynchronizeChanged;
			pixelHeightTextBox.TextChanged += PixelTextBoxSynchronizeChanged;
			docWidthTextBox.TextChanged += DocumentTextBoxSynchronizeChanged;
			docHeightTextBox.TextChanged += DocumentTextBoxSynchronizeChanged;
		}

		private void pixelUnitsComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			// Comparing against the current type skips reselection of the same unit and the
			// selection made during setup. Only the display is reformatted from the backing
			// fields, and the stored pixel values stay as they are.
			if( this.PixelWidth >= 0 && this.PixelHeight >= 0 && pixelUnitsComboBox.SelectedIndex != (int)pixelSizeType )
			{
				pixelWidthTextBox.TextChanged -= PixelTextBoxSynchronizeChanged;
				pixelHeightTextBox.TextChanged -= PixelTextBoxSynchronizeChanged;

				if( pixelUnitsComboBox.SelectedIndex == 0 )
				{
					pixelWidthTextBox.Text = string.Format( "{0}", Math.Round( _pxlWidth / imageProperty.ImageSize.Width * 100, 2 ) );
					pixelHeightTextBox.Text = string.Format( "{0}", Math.Round( _pxlHeight / imageProperty.ImageSize.Height * 100, 2 ) );

					pixelSizeType = PixelSizeType.Percent;
				}
				else if( pixelUnitsComboBox.SelectedIndex > 0 )
				{
					pixelWidthTextBox.Text = string.Format( "{0}", Math.Round( _pxlWidth, 0 ) );
					pixelHeightTextBox.Text = string.Format( "{0}", Math.Round( _pxlHeight, 0 ) );

					pixelSizeType = PixelSizeType.Pixel;
				}

				pixelWidthTextBox.TextChanged += PixelTextBoxSynchronizeChanged;
				pixelHeightTextBox.TextChanged += PixelTextBoxSynchronizeChanged;
			}
		}

		private void resamplingComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			if( resamplingComboBox.SelectedIndex > -1 )
			{
				// Index 0 maps to bicubic and index 1 to bilinear; any other index gives nearest
				// neighbour. An index of -1 (nothing selected) is ignored.
				this.ImageInterpolationMode = ( resamplingComboBox.SelectedIndex == 0 ) ? InterpolationMode.HighQualityBicubic : ( resamplingComboBox.SelectedIndex == 1 ? InterpolationMode.HighQualityBilinear : InterpolationMode.NearestNeighbor );
			}
		}

		/// <summary>
		/// ドキュメントサイズのテキストボックス変更同期
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void DocumentTextBoxSynchronizeChanged( object sender, EventArgs e )
		{
			var targetTextBox = ( TextBox )sender;
			double newValue = double.Parse( ParseStringSize( targetTextBox.Text ) );
			double rate = 0;
			// This factor converts stored inches into the unit shown in the box.
			double unit = DocumentSizeType.CM.Equals( docSizeType ) ? CMPerInch : (DocumentSizeType.MM.Equals( docSizeType ) ? MMPerInch : 1);

			pixelWidthTextBox.TextChanged -= PixelTextBoxSynchronizeChanged;
			pixelHeightTextBox.TextChanged -= PixelTextBoxSynchronizeChanged;
			docWidthTextBox.TextChanged -= DocumentTextBoxSynchronizeChanged;
			docHeightTextBox.TextChanged -= DocumentTextBoxSynchronizeChanged;

			if( targetTextBox.Name.Equals( docWidthTextBox.Name ) )
			{
				// In percent mode the rate is the value over 100, applied to the original sizes.
				// In a length unit it is the new shown value over the previous shown value
				// (rounded to 2 places), applied to the current sizes. Example in mm: 10 in shows
				// 254, and typing 127 gives rate 0.5, which halves PixelWidth and sets _docWidth
				// to 5 in.
				rate = newValue / ( DocumentSizeType.Percent.Equals( docSizeType ) ? 100 : Math.Round( _docWidth * unit, 2 ) );
				if( rate > 0 )
				{
					this.PixelWidth = ( DocumentSizeType.Percent.Equals( docSizeType ) ? imageProperty.ImageSize.Width : this.PixelWidth ) * rate;
					_docWidth = ( DocumentSizeType.Percent.Equals( docSizeType ) ? inchWidth : this.DocumentWidth ) * rate;

					if( this.rateStaticCheckBox.Checked )
					{
						this.PixelHeight = ( DocumentSizeType.Percent.Equals( docSizeType ) ? imageProperty.ImageSize.Height : this.PixelHeight) * rate;
						this.DocumentHeight = ( DocumentSizeType.Percent.Equals( docSizeType ) ? inchHeight : this.DocumentHeight ) * rate;
					}
				}
			}
			else if( targetTextBox.Name.Equals( docHeightTextBox.Name ) )
			{
				rate = newValue / ( DocumentSizeType.Percent.Equals( docSizeType ) ? 100 : Math.Round( _docHeight * unit, 2 ) );
				if( rate > 0 )
				{
					PixelHeight = ( DocumentSizeType.Percent.Equals( docSizeType ) ? imageProperty.ImageSize.Height : this.PixelHeight ) * rate;
					_docHeight = ( DocumentSizeType.Percent.Equals( docSizeType ) ? inchHeight : _docHeight ) * rate;

					if( rateStaticCheckBox.Checked )
					{
						this.PixelWidth = ( DocumentSizeType.Percent.Equals( docSizeType ) ? imageProperty.ImageSize.Width : this.PixelWidth ) * rate;
						this.DocumentWidth = ( DocumentSizeType.Percent.Equals( docSizeType ) ? inchWidth : this.DocumentWidth ) * rate;
					}
				}
			}

			pixelWidthTextBox.TextChanged += PixelTextBoxSynchronizeChanged;
			pixelHeightTextBox.TextChanged += PixelTextBoxSynchronizeChanged;
			docWidthTextBox.TextChanged += DocumentTextBoxSynchronizeChanged;
			docHeightTextBox.TextChanged += DocumentTextBoxSynchronizeChanged;
		}

		private void docUnitsComboBox_SelectedIndexChanged( object sender, EventArgs e )
		{
			// This uses the same guard as the pixel unit combo. The boxes are rewritten from the
			// inch fields, and the new index is cast to the enum, which depends on the matching
			// order. Example: 10 in switched to cm shows "25.4".
			if( this.DocumentWidth > -1 && this.DocumentHeight > -1 && docUnitsComboBox.SelectedIndex != (int)docSizeType )
			{
				docWidthTextBox.TextChanged -= DocumentTextBoxSynchronizeChanged;
				docHeightTextBox.TextChanged -= DocumentTextBoxSynchronizeChanged;

				if( docUnitsComboBox.SelectedIndex == 0 )
				{
					docWidthTextBox.Text = string.Format( "{0}", Math.Round( (_docWidth / inchWidth) * 100, 2 ) );
					docHeightTextBox.Text = string.Format( "{0}", Math.Round( (_docHeight / inchHeight) * 100, 2 ) );

					docSizeType = DocumentSizeType.Percent;
				}
				else if( docUnitsComboBox.SelectedIndex > 0 )
				{
					double unit = docUnitsComboBox.SelectedIndex == 2 ? CMPerInch : (docUnitsComboBox.SelectedIndex == 3 ? MMPerInch : 1);
					int digits = (docUnitsComboBox.SelectedIndex == 1) ? 3 : 2;
					docWidthTextBox.Text = string.Format( "{0}", Math.Round( (_docWidth) * unit, digits ) );
					docHeightTextBox.Text = string.Format( "{0}", Math.Round( (_docHeight) * unit, digits ) );

					docSizeType = ( DocumentSizeType )docUnitsComboBox.SelectedIndex;
				}

				docWidthTextBox.TextChanged += DocumentTextBoxSynchronizeChanged;
				docHeightTextBox.TextChanged += DocumentTextBoxSynchronizeChanged;
			}
		}

		private void resolutionTextBox_TextChanged( object sender, EventArgs e )
		{
			double newValue = double.Parse( ParseStringSize( resolutionTextBox.Text ) );
			// Changing the resolution keeps the print size and scales the pixels. Going from 300
			// to 600 doubles 3000 px to 6000 px, so the document boxes are left alone. A rate of 0
			// (empty box) or 1 skips the update.
			double rate = newValue / _resolution;

			pixelWidthTextBox.TextChanged -= PixelTextBoxSynchronizeChanged;
			pixelHeightTextBox.TextChanged -= PixelTextBoxSynchronizeChanged;
			resolutionTextBox.TextChanged -= resolutionTextBox_TextChanged;

			if( rate > 0 && rate != 1 )
			{
				PixelWidth *= rate;
				PixelHeight *= rate;

				// The setter stores the new value before writing the text. The handler is also
				// detached here, so the text write does not re-enter it.
				Resolution = newValue;
			}

			pixelWidthTextBox.TextChanged += PixelTextBoxSynchronizeChanged;
			pixelHeightTextBox.TextChanged += PixelTextBoxSynchronizeChanged;
			resolutionTextBox.TextChanged += resolutionTextBox_TextChanged;
		}

		private void TextBoxValueChekeValidating( object sender, CancelEventArgs e )
		{
			var targetTextBox = ( TextBox )sender;
			// This fires when focus leaves a box that has CausesValidation set, and only the exact
			// strings empty and "0" are rejected. The text is restored from the backing fields in
			// the current unit, and cancelling plus refocusing keeps the user in the box.
			if( targetTextBox.Text.Equals( string.Empty ) || targetTextBox.Text.Equals( "0" ) )
			{
				MessageBox.Show( "入力値が無効です。1以上の" + (pixelUnitsComboBox.SelectedIndex == 1 && ( targetTextBox.Name.Equals( pixelWidthTextBox.Name ) || targetTextBox.Name.Equals( pixelHeightTextBox.Name ) ) ? "整数値" : "実数値") + "を入力してください。\r\n以前に入力された値に置き換えます。", "ERROR :: 無効な値の入力", MessageBoxButtons.OK, MessageBoxIcon.Error );

				double unit = DocumentSizeType.CM.Equals( docSizeType ) ? CMPerInch : (DocumentSizeType.MM.Equals( docSizeType ) ? MMPerInch : 1);
				if( targetTextBox.Name.Equals( pixelWidthTextBox.Name ) || targetTextBox.Name.Equals( pixelHeightTextBox.Name ) )
				{
					targetTextBox.Text = string.Format( "{0}", PixelSizeType.Pixel.Equals( pixelSizeType ) ? Math.Round( (targetTextBox.Name.Equals( pixelWidthTextBox.Name )) ? _pxlWidth : _pxlHeight, 0 ) : Math.Round( ((targetTextBox.Name.Equals( pixelWidthTextBox.Name )) ? _pxlWidth / imageProperty.ImageSize.Width : _pxlHeight / imageProperty.ImageSize.Height) * 100, 2 ) );
				}
				else if( targetTextBox.Name.Equals( docWidthTextBox.Name ) || targetTextBox.Name.Equals( docHeightTextBox.Name ) )
				{
					targetTextBox.Text = string.Format( "{0}", DocumentSizeType.Percent.Equals( docSizeType ) ? Math.Round( ((targetTextBox.Name.Equals( docWidthTextBox.Name )) ? _docWidth / inchWidth : _docHeight / inchHeight) * 100, 2 ) : Math.Round( (targetTextBox.Name.Equals( docWidthTextBox.Name )) ? _docWidth * unit : _docHeight * unit, docUnitsComboBox.SelectedIndex == 1 ? 3 : 2 ) );
				}
				else if( targetTextBox.Name.Equals( resolutionTextBox.Name ) )
				{
					targetTextBox.Text = string.Format( "{0}", Math.Round( _resolution, 2 ) );
				}

				e.Cancel = true;
				this.ActiveControl = targetTextBox;
			}
		}
		#endregion

		#region button event handler
		private void rateStaticCheckBox_CheckedChanged( object sender, EventArgs e )
		{
			// Checking the lock resets pixel size and resolution to the original. The PixelWidth
			// write goes through the attached pixel handler at rate 1, which also restores the
			// document boxes. Unchecking changes nothing.
			if( this.rateStaticCheckBox.Checked )
			{
				this.PixelWidth = imageProperty.ImageSize.Width;
				this.PixelHeight = imageProperty.ImageSize.Height;
				this.Resolution = imageProperty.Resolution;
			}
		}

		private void cancelButton_Enter( object sender, EventArgs e )
		{
			// Removes validation from the four size boxes while Cancel has focus, so an empty or
			// zero entry cannot block closing. The resolution box keeps its handler, and Leave
			// reattaches the other four.
			this.pixelWidthTextBox.Validating -= TextBoxValueChekeValidating;
			this.pixelHeightTextBox.Validating -= TextBoxValueChekeValidating;
			this.docWidthTextBox.Validating -= TextBoxValueChekeValidating;
			this.docHeightTextBox.Validating -= TextBoxValueChekeValidating;
		}

		private void cancelButton_Leave( object sender, EventArgs e )
		{
			this.pixelWidthTextBox.Validating += TextBoxValueChekeValidating;
			this.pixelHeightTextBox.Validating += TextBoxValueChekeValidating;
			this.docWidthTextBox.Validating += TextBoxValueChekeValidating;
			this.docHeightTextBox.Validating += TextBoxValueChekeValidating;
		}
		#endregion
	}
}
