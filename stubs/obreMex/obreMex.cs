// Stand-in for the obreMex control library's interop assembly, which can't be had here.
// It declares only the interfaces and enums that the AxobreMex wrappers use; no control
// lives behind them, so nothing here does any work.
namespace obreMex
{
	/// <summary>
	/// The scnBox control's interface, as read by AxscnBox.
	/// </summary>
	public interface _scnBox
	{
		int BottomHeight();

		BoxStyleEnum Style { get; }

		string Caption { get; }
	}

	/// <summary>
	/// The scnInfoBox control's interface, as read by AxscnInfoBox.
	/// </summary>
	public interface _scnInfoBox
	{
		BackStyleEnum BackStyle { get; }

		int BottomHeight();

		BoxStyleEnum Style { get; }

		string Caption { get; }

		string Info { get; }
	}

	/// <summary>
	/// The scnHeaderExam control's interface; AxscnHeaderExam reads no member of it.
	/// </summary>
	public interface _scnHeaderExam
	{
	}

	/// <summary>
	/// The scnBox control's event source interface, implemented by AxscnBoxEventMulticaster.
	/// </summary>
	public interface __scnBox
	{
	}

	/// <summary>
	/// The scnInfoBox control's event source interface, implemented by AxscnInfoBoxEventMulticaster.
	/// </summary>
	public interface __scnInfoBox
	{
	}

	/// <summary>
	/// The scnHeaderExam control's event source interface, implemented by
	/// AxscnHeaderExamEventMulticaster.
	/// </summary>
	public interface __scnHeaderExam
	{
	}

	/// <summary>
	/// The box style of scnBox and scnInfoBox.
	/// </summary>
	public enum BoxStyleEnum
	{
	}

	/// <summary>
	/// The back style of scnInfoBox.
	/// </summary>
	public enum BackStyleEnum
	{
	}
}
