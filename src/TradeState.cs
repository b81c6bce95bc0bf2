public enum TradeState
{
	/// <summary>
	/// WAITING_RECEIVER is 0, so an unset trade state reads as waiting.
	/// </summary>
	WAITING_RECEIVER,   // not viewed by receiver
	RECEIVER_ACCEPTED,  // accepted by receiver
	RECEIVER_DECLINED   // declined by receiver
}
