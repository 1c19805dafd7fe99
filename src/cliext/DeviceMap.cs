/*
 * Implements IDictionary<uint, tIWRPortConnectedDeviceData> over the ordered node tree that
 * TreeBase supplies. Nodes are reached through _Myhead, whose _Left is the first element and which
 * itself ends every forward walk. Every insertion goes through insert_node, key lookups use
 * lower_bound_node/upper_bound_node or find, and removals use erase_node, so this class only reads
 * _Mysize and never changes it. Members that match a whole key/value pair scan the nodes linearly,
 * while key-only members use the tree's range search. Keys and Values return List snapshots built
 * with MapIterator, so later edits to the map do not show up in them.
 */
using System;
using System.Collections.Generic;

namespace cliext
{
    namespace impl
    {
        internal class DeviceMap : TreeBase, System.Collections.Generic.IDictionary<uint, PCConfig.tIWRPortConnectedDeviceData>
        {	// self-referential map definition
	public DeviceMap(DeviceMap _Right)
		: base(_Right)
	{	// construct by copying
	}

	public DeviceMap()
		: base()
	{	// construct empty map
	}

        public virtual PCConfig.tIWRPortConnectedDeviceData this[uint _Key]
            {	// get reference to mapped value for key {_Key}
            // Goes through insert_node with a pair that holds only the key, its mapped value left
            // at the GenericPair default, and returns the mapped value of whatever node comes
            // back. Reading an absent key therefore takes the insertion path instead of throwing
            // KeyNotFoundException.
            get
                {
                Microsoft.VisualC.StlClr.GenericPair<ConnectedDeviceNode, bool> _Where = null;
                insert_node(ref _Where, new Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>(_Key));

                return _Where.first._Value.second;
                }
            // Finds or places the node the same way as the getter, then overwrites its mapped
            // value, so assigning to an existing key replaces the value in place.
            set
                {
                    Microsoft.VisualC.StlClr.GenericPair<ConnectedDeviceNode, bool> _Where = null;
                insert_node(ref _Where, new Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>(_Key));

                _Where.first._Value.second = value;
            }
            }

        int System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>>.Count
            {	// return count of elements
                get
                {
                    return (Int32)(_Mysize);
                }
            }

        bool System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>>.IsReadOnly
            {	// test if container is read-only
                get
                {
                    return (false);
                }
            }

        /// <summary>
        /// Fills the destination from the back: starting at the head sentinel, each prev_node step
        /// yields the next element from the end. Example: with three elements and _First = 2 it
        /// writes index 4, then 3, then 2, leaving them in tree order. An empty map writes nothing,
        /// and an array shorter than _First + Count throws IndexOutOfRangeException on the write.
        /// </summary>
        void System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>>.CopyTo(System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>[] _Dest, Int32 _First)
            {	// copy all elements to [_Dest + _First, ...)
                Int32 _Count;
                ConnectedDeviceNode _P;
                for (_P = _Myhead, _Count = (Int32)_Mysize - 1; 0 <= _Count; --_Count)
                {
                    _P = _P.prev_node();
                    _Dest[_Count + _First] = new System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>(_P._Value.first, _P._Value.second);
                }
            }

        System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>>
            System.Collections.Generic.IEnumerable<System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>>.GetEnumerator()
            {	// return iterator for map
                // Enumeration starts at the first node.
                return new ConnectedDeviceEnumerator(_Myhead._Left);
            }

        /// <summary>
        /// The flag that insert_node reports in _First is discarded, and nothing here throws when
        /// the key is already present.
        /// </summary>
        void System.Collections.Generic.IDictionary<uint, PCConfig.tIWRPortConnectedDeviceData>.Add(uint _Keyval, PCConfig.tIWRPortConnectedDeviceData  _Mappedval)
            {	// add an element with key/value pair
                Microsoft.VisualC.StlClr.GenericPair<ConnectedDeviceNode, bool> _First = null;
                insert_node(ref _First, new Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>(_Keyval, _Mappedval));
            }

        /// <summary>
        /// Same path as the key/value Add above, with key and value taken out of the KeyValuePair.
        /// </summary>
        void System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>>.Add(System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData> _Kvpair)
            {	// add an element with key/value pair
                Microsoft.VisualC.StlClr.GenericPair<ConnectedDeviceNode, bool> _First = null;
                insert_node(ref _First, new Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>(_Kvpair.Key, _Kvpair.Value));
            }

        void System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>>.Clear()
            {	// erase all
            	clear();
            }

        /// <summary>
        /// Matches key and value together with GenericPair.Equals, so it visits nodes in order
        /// instead of searching the tree by key, and its cost grows with the map's size.
        /// </summary>
        bool System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>>.Contains(System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>  _Kvpair)
            {	// test if key/value pair in container
            	ConnectedDeviceNode _P, _S;
		Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> val =  new Microsoft.VisualC.StlClr.GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>(_Kvpair.Key, _Kvpair.Value);
		
		_S = _Myhead;
		for (_P = _S._Left; _P != _S; _P = _P.next_node())
			if (val.Equals(_P._Value))
				return true;
		return false;
            }

        /// <summary>
        /// Erases every node in the range [lower_bound_node, upper_bound_node) for the key.
        /// erase_node hands back the node after the one removed, which keeps the walk going until
        /// it reaches _Last. Returns true when at least one node was erased.
        /// </summary>
        bool System.Collections.Generic.IDictionary<uint, PCConfig.tIWRPortConnectedDeviceData>.Remove(uint _Keyval)
            {	// erase and count all that match key
                Int32 _Count;
                ConnectedDeviceNode _First = lower_bound_node(_Keyval);

                ConnectedDeviceNode _Last = upper_bound_node(_Keyval);
                for (_Count = 0; _First != _Last; ++_Count)
                    _First = erase_node(_First);
                return (_Count != 0);
            }

        /// <summary>
        /// Unlike the key-based Remove, this compares key and mapped value separately with Equals
        /// and erases only the first node that matches both, then returns. A key stored with a
        /// different value gives false.
        /// </summary>
        bool System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>>.Remove(System.Collections.Generic.KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>  _Kvpair)
        {	// erase first element that matches key and value, AUGMENTATION
            ConnectedDeviceNode _P, _S;
            _S = _Myhead;
            for (_P = _S._Left; _P != _S; _P = _P.next_node())
		if( _Kvpair.Key.Equals(_P._Value.first) && 
                    _Kvpair.Value.Equals(_P._Value.second)){
                    erase_node(_P);
                    return (true);
                }

            return (false);
        }

        /// <summary>
        /// Builds a new List on each call by walking a MapIterator from the first node up to the
        /// head, so the list is a snapshot in tree order.
        /// </summary>
        System.Collections.Generic.ICollection<uint> System.Collections.Generic.IDictionary<uint, PCConfig.tIWRPortConnectedDeviceData>.Keys
        {	// return collection of keys, AUGMENTATION
            get
            {
                List<uint> keys = new List<uint>();
                MapIterator citer;
                MapIterator last = new MapIterator(_Myhead);
                for(citer = new MapIterator(_Myhead._Left); !citer.equal_to(ref last); citer.Next())
                    keys.Add(citer.get_cref().first);
                    
                return keys;
            }
	}

        /// <summary>
        /// Same walk as Keys, but collects the mapped values, still in key order.
        /// </summary>
        System.Collections.Generic.ICollection<PCConfig.tIWRPortConnectedDeviceData> System.Collections.Generic.IDictionary<uint, PCConfig.tIWRPortConnectedDeviceData>.Values
        {	// return collection of values, AUGMENTATION
            get
            {
                List<PCConfig.tIWRPortConnectedDeviceData> values = new List<PCConfig.tIWRPortConnectedDeviceData>();
                MapIterator citer;
                MapIterator last = new MapIterator(_Myhead);
                for(citer = new MapIterator(_Myhead._Left); !citer.equal_to(ref last); citer.Next())
                    values.Add(citer.get_cref().second);
                    
                return values;
            }
	}


        /// <summary>
        /// Counts the nodes in the key's equal range; when lower and upper bound are the same node,
        /// the range is empty and the key is absent.
        /// </summary>
        bool System.Collections.Generic.IDictionary<uint, PCConfig.tIWRPortConnectedDeviceData>.ContainsKey(uint _Keyval)
            {	// test if key in container
                Int32 _Count;
                ConnectedDeviceNode _First = lower_bound_node(_Keyval);
                ConnectedDeviceNode _Last = upper_bound_node(_Keyval);
                for (_Count = 0; _First != _Last; _First = _First.next_node())
                    ++_Count;
                return (_Count != 0);
            }

        /// <summary>
        /// find yields an iterator at the head sentinel when the key is missing. In that case the
        /// out value is set to default and the method returns false; otherwise it returns the found
        /// node's mapped value.
        /// </summary>
        bool System.Collections.Generic.IDictionary<uint, PCConfig.tIWRPortConnectedDeviceData>.TryGetValue(uint _Keyval, out PCConfig.tIWRPortConnectedDeviceData _Mappedval)
            {	// test if key, AUGMENTATION
                MapIterator _P = find(_Keyval);
                MapIterator _End = new MapIterator(_Myhead);
                if (_P.equal_to(ref _End)){
                    _Mappedval = default(PCConfig.tIWRPortConnectedDeviceData);
                    return (false);
                }
                else
                {
                    _Mappedval = _P._Mynode._Value.second;
                    return (true);
                }
            }
        }
    }
}
