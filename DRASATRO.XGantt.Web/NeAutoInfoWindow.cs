/*
 * Sets the info window's date and duration output formats. Each setter passes the format string to
 * the base setOutputFormatFor with its own slot: 0 for start date, 1 for end date, 2 for center
 * date and 3 for duration.
 */
#pragma warning disable 1591

namespace DRASATRO.XGantt.Web
{
	using System;

	/// <summary>
	/// The InfoWindow object represents the chart information window.
	/// </summary>

	public partial class NeAutoInfoWindow : NeAutoBase 
	{
		private protected NeAutoInfoWindow() { 
			EnableAutomation();
			EnableTypeLib();
		}

		private protected unsafe void SetOutputFormatForCenterDate(char* newValue) {
			setOutputFormatFor(2, newValue);
		}

		private protected unsafe void SetOutputFormatForDuration(char* newValue) {
			setOutputFormatFor(3, newValue);
		}

		private protected unsafe void SetOutputFormatForEndDate(char* newValue) {
			setOutputFormatFor(1, newValue);
		}

		private protected unsafe void SetOutputFormatForStartDate(char* newValue) {
			setOutputFormatFor(0, newValue);
		}

		~NeAutoInfoWindow()
		{
			System.GC.SuppressFinalize(this);
		} 
	}
}
	
#pragma warning restore 1591
