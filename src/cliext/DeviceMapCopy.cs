/*
 * Concrete map type derived from DeviceMapFactory, itself over DeviceMapPairs and DeviceMap,
 * adding only constructors and a Clone that uses the copy constructor.
 */
using System;

namespace cliext
{
    [System.Reflection.DefaultMember("Item")]
    internal class DeviceMapCopy : impl.DeviceMapFactory
    {	// map
	public DeviceMapCopy(DeviceMapCopy _Right)
		: base(_Right)
	{	// construct by copying
	}

	public DeviceMapCopy()
		: base()
	{	// construct empty map
	}

        public override Object Clone(){
            return new DeviceMapCopy(this);
        }
    }
}
