//If a scriptlet is composed of many sub-scriptltes (via function) and the 
//a sub-scriptlet requires that the scriptlet be redisplayed, this delegate is called
namespace meldanix.models.scriptlet
{
    //callback delegate for when a scriptlet needs to be re-built via its HtmlVeiw
	public delegate void OnRequireRedisplayDelegate(Scriptlet scriptlet);
}
