/*
 * Combines a bound value with the binding's converter parameter using the instance's operation,
 * parsing both as doubles in invariant culture; parse failures, unknown operations and
 * non-positive divisors return Binding.DoNothing so the target keeps its value, and converting
 * back never writes the source.
 */
using System;
using System.Diagnostics;
using System.Globalization;
using System.Windows.Data;

namespace Ui
{
	public sealed class ArithmeticConverter : IValueConverter
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private ArithmeticOperation operation;
		public ArithmeticOperation Operation
		{
			get
			{
				return operation;
			}
			set
			{
				operation = value;
			}
		}

		public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return Calculate(value, parameter, Operation);
		}

		public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
		{
			return Binding.DoNothing;
		}

		private static object Calculate(object value, object parameter, ArithmeticOperation operation)
		{
			try
			{
				// Strings like "3.5" need a dot separator whatever the culture.
				double left = System.Convert.ToDouble(value, CultureInfo.InvariantCulture);
				double right = System.Convert.ToDouble(parameter, CultureInfo.InvariantCulture);
				switch (operation)
				{
				case ArithmeticOperation.Add:
					return left + right;
				case ArithmeticOperation.Divide:
					// Zero or negative divisors, e.g. 10 with -2, give DoNothing rather than -5.
					if (right > 0.0)
					{
						return left / right;
					}
					return Binding.DoNothing;
				case ArithmeticOperation.Multiply:
					return left * right;
				case ArithmeticOperation.Subtract:
					return left - right;
				default:
					return Binding.DoNothing;
				}
			}
			catch
			{
				return Binding.DoNothing;
			}
		}
	}
}
