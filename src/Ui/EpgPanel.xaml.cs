using torvizo_player.M3U.Xtream.Entities;
using System.Windows;
using System.Windows.Controls;

namespace Ui
{
	/// <summary>
	/// Interaction logic for EpgPanel.xaml
	/// </summary>
	public sealed partial class EpgPanel : UserControl
	{
		/// <summary>
		/// Identifies the <see cref="EpgSource" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty EpgSourceProperty = DependencyProperty.Register(StringDecoder.bai(2050197794), typeof(MagEpgItem), typeof(EpgPanel), new PropertyMetadata(null));

		/// <summary>
		/// Identifies the <see cref="EpgFontSize" /> dependency property.
		/// </summary>
		public static readonly DependencyProperty EpgFontSizeProperty = DependencyProperty.Register(StringDecoder.bai(2050197778), typeof(double), typeof(EpgPanel), new PropertyMetadata(18.0));

		/// <summary>
		/// The source object that contains data
		/// </summary>
		public MagEpgItem EpgSource
		{
			get
			{
				// Returns null when no guide entry has been assigned, since the property is
				// registered without a default item.
				return (MagEpgItem)GetValue(EpgSourceProperty);
			}
			set
			{
				SetValue(EpgSourceProperty, value);
			}
		}

		/// <summary>
		/// Text size for the guide entry; it defaults to 18.0 when never set.
		/// </summary>
		public double EpgFontSize
		{
			get
			{
				return (double)GetValue(EpgFontSizeProperty);
			}
			set
			{
				SetValue(EpgFontSizeProperty, value);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EpgPanel" /> class.
		/// </summary>
		public EpgPanel()
		{
			// Loads the XAML content, so LogoImage is null until this call returns.
			InitializeComponent();
		}
	}
}
