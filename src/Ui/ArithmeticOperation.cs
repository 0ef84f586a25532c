namespace Ui
{
	/// <summary>
	/// The operation that ArithmeticConverter applies to a bound number and the ConverterParameter.
	/// </summary>
	public enum ArithmeticOperation
	{
		Add,
		Divide,
		Multiply,
		Subtract
	}
}
