/*
 * Builds a Mission from either a MissionConfig or Hashtable data, given an income context.
 */
using System.Collections;

public interface IMissionFactory
{
	Mission Create(MissionConfig config, EventContextIncome context);

	Mission Create(Hashtable data, EventContextIncome context);
}
