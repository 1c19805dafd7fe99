/*
 * Adds to DeviceMap a second collection view whose elements are GenericPair<uint,
 * tIWRPortConnectedDeviceData> instead of KeyValuePair, plus a factory subclass that builds such
 * pairs. The ICollection members are explicit implementations, so a caller chooses the pair view
 * or the KeyValuePair view by the interface it casts to. Both views read and change the same tree.
 * Insertion again goes only through insert_node, and the public insert reports its outcome as a
 * MapIterator together with the flag that insert_node returns.
 */
using System;

namespace cliext
{
    namespace impl
    {
        [System.Reflection.DefaultMember("Item")]
        internal class DeviceMapPairs : DeviceMap,
            System.Collections.Generic.ICollection<Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>,
            System.Collections.Generic.IEnumerable<Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>
        {	// self-referential map value_type definition
	public DeviceMapPairs(DeviceMapPairs _Right)
		: base(_Right)
	{	// construct by copying
	}

	public DeviceMapPairs()
		: base()
	{	// construct empty map
	}

        /// <summary>
        /// Wraps the node reported by insert_node in a new MapIterator, pairs it with insert_node's
        /// flag, and writes both through _Result; whatever _Result held on entry is ignored.
        /// </summary>
        public void insert(ref Microsoft.VisualC.StlClr.GenericPair<MapIterator, bool> _Result, Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> _Val)
            {	// insert an element, test if inserted
                Microsoft.VisualC.StlClr.GenericPair<ConnectedDeviceNode, bool> _Where = null;
                insert_node(ref _Where, _Val);

                MapIterator _P = new MapIterator();
                _P._Mynode = _Where.first;
                _Result = new Microsoft.VisualC.StlClr.GenericPair<MapIterator, bool>(_P, _Where.second);
            }

        int System.Collections.Generic.ICollection<Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>.Count
            {	// return count of elements
                get
                {
                    return (Int32)(_Mysize);
                }
            }

        bool System.Collections.Generic.ICollection<Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>.IsReadOnly
            {	// test if container is read-only
                get
                {
                    return (false);
                }
            }

        /// <summary>
        /// Walks back from the head sentinel like DeviceMap's CopyTo, placing the last element at
        /// _First + Count - 1 and the first at _First. It stores each node's own _Value pair
        /// instead of building a KeyValuePair.
        /// </summary>
        void System.Collections.Generic.ICollection<Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>.CopyTo(Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>[] _Dest, Int32 _First)
            {	// copy all elements to [_Dest + _First, ...)
                Int32 _Count;
                ConnectedDeviceNode _P;
                for (_P = _Myhead, _Count = (Int32)_Mysize - 1; 0 <= _Count; --_Count)
                {
                    _P = _P.prev_node();
                    _Dest[_Count + _First] = _P._Value;
                }
            }

        System.Collections.Generic.IEnumerator<Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>
            System.Collections.Generic.IEnumerable<Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>.GetEnumerator()
            {	// return iterator for map
                // Uses the library TreeEnumerator from the first node, not
                // ConnectedDeviceEnumerator, because this view yields GenericPair items.
                return new Microsoft.VisualC.StlClr.TreeEnumerator<uint, Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>(_Myhead._Left);
            }

        /// <summary>
        /// Inserts the given pair as it is and does not report whether it was added.
        /// </summary>
        void System.Collections.Generic.ICollection<Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>.Add(Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> _Val)
            {	// add an element
                Microsoft.VisualC.StlClr.GenericPair<ConnectedDeviceNode, bool> _First = null;
                insert_node(ref _First, _Val);
            }

        void System.Collections.Generic.ICollection<Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>.Clear()
            {	// erase all
            	clear();
            }

        /// <summary>
        /// Linear scan that compares whole pairs with GenericPair.Equals, like the KeyValuePair
        /// Contains.
        /// </summary>
        bool System.Collections.Generic.ICollection<Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>.Contains(Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> _Val)
            {	// test if value in container
            	ConnectedDeviceNode _P, _S;
		
		_S = _Myhead;
		for (_P = _S._Left; _P != _S; _P = _P.next_node())
			if (_Val.Equals(_P._Value))
				return true;
		return false;
            }

        /// <summary>
        /// Erases only the first node whose key and mapped value both equal the given pair's, then
        /// stops; returns false when no node matches.
        /// </summary>
        bool System.Collections.Generic.ICollection<Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>.Remove(Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> _Val)
        {	// erase first element that matches key and value, AUGMENTATION
            ConnectedDeviceNode _P, _S;
            _S = _Myhead;
            for (_P = _S._Left; _P != _S; _P = _P.next_node())
                if (_Val.first.Equals(_P._Value.first) && _Val.second.Equals(_P._Value.second)){
                    erase_node(_P);
                    return (true);
                }

            return (false);
        }
        }
    }
    namespace impl
    {
        /// <summary>
        /// Adds make_value on top of DeviceMapPairs; DeviceMapCopy derives from this class.
        /// </summary>
        [System.Reflection.DefaultMember("Item")]
        internal class DeviceMapFactory : DeviceMapPairs
        {
            public DeviceMapFactory(DeviceMapFactory _Right)
            : base(_Right)
            {	// construct by copying
            }

            public DeviceMapFactory()
            : base()
            {	// construct empty map
            }
            /// <summary>
            /// Builds a pair typed for this map from a key and its mapped value.
            /// </summary>
            public static Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>  make_value(uint _Key, PCConfig.tIWRPortConnectedDeviceData _Mapped){	
             // make a value_type from key and mapped value
                return new Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>(_Key, _Mapped);
            }
        }
    }
}
