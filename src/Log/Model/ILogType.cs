/*
 * Generic contract pairing a stored enum value with a display Color per value.
 */
using System.Drawing;

namespace IO_RS485.Log.Model

{

	public interface ILogType<T>
	{
	    T Enum { set; get; }

	    Color ColorByEnum(T TypeEnum);

	}

}
