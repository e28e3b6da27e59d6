/*
 * Carries a console message with its source and line number; all three are set once in the
 * constructor and exposed as read-only properties for event handlers.
 */
using System;

namespace libfuncs
{
	public class ConsoleMessageEventArgs : EventArgs
	{
		private string _message;
		private string _source;
		private int _line;

		public ConsoleMessageEventArgs(string message, string source, int line)
		{
			_message = message;
			_source = source;
			_line = line;
		}

		public string Message
		{
			get
			{
				return _message;
			}
		}

		public string Source
		{
			get
			{
				return _source;
			}
		}

		public int Line
		{
			get
			{
				return _line;
			}
		}
	}
}
