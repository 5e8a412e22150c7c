/*
 * Once loaded, this WPF control replaces the content of its LicenseBox document with the license
 * resource string, parsed as RTF.
 */
using System.IO;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace Smart.Compliance.Bootstrap.UI.View
{
	/// <summary>
	/// LicensePage.xaml 的交互逻辑
	/// </summary>
	public partial class LicensePage : UserControl
	{
		public LicensePage()
		{
			InitializeComponent();
			Loaded += OnLoaded;
		}

		private void OnLoaded(object sender, RoutedEventArgs e)
		{
			var textRange = new TextRange(LicenseBox.Document.ContentStart, LicenseBox.Document.ContentEnd);
			// The resource string is turned into bytes with Encoding.Default, because the RTF
			// parser reads a byte stream.
			using (var stream = new MemoryStream(Encoding.Default.GetBytes(UI.Resources.Licence)))
			{
				// The range covers the whole document, so Load replaces any existing content.
				textRange.Load(stream, DataFormats.Rtf);
			}
		}
	}
}
