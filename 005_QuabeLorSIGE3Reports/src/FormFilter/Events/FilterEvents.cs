/*
 * Delegate types for filter events: a no-data prompt answered by a DialogResult, a date change and
 * a true/false change.
 */
using System;
using System.Windows.Forms;

namespace QuabeLor.SIGE3.Reports.FormFilter.Events {
	public delegate DialogResult _EventReportNoData();
	public delegate void _OnRPTFilterDateChanged(DateTime value, DateTimeTypes type);
	public delegate void _OnRPTFilterTrueFalseChanged(bool value);
}
