//unregister interface, used to mark a class as being cleared out. 
//This is used by event classes to remove all delegates that are listening for the events of that class
namespace meldanix.models.scriptlet
{
	//This interface will be implemented by any class that wants to remove all events listening
	//to it, done as start of the clearing scriptlets process.
	internal interface Unregisterable
	{ 
		//We could make this a flag version so that multiple smaller unregisters could
		//be marked for different phases of the transition process	
		void unregister();
	}
}
