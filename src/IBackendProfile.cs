/*
 * Backend profiles can be compared and expose their private data as a Hashtable.
 */
using System.Collections;

public interface IBackendProfile : System.IComparable
{
	Hashtable GetPrivateData();
}
