/*
 * Message receiver contract and the test, progress and log kinds.
 */
namespace LoLStudio2
{
	// receiver
	public interface MsgReceiver
	{
		// catching msg's
		void msgReceive(Message message);
	}
	
	public enum MsgType
	{
		test,
		progress,
		log
	}

}
