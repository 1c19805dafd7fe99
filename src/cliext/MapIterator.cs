/*
 * Bidirectional iterator over a DeviceMap node chain, stored as a struct that holds a single
 * ConnectedDeviceNode. Moving calls next_node or prev_node, and reading returns a ref to that
 * node's GenericPair. Its container is found through the node's _Head._Mycont. Comparison succeeds
 * only between iterators of the same non-null container and throws ArgumentException otherwise.
 * The explicit IBaseIterator, IInputIterator, IOutputIterator and IBidirectionalIterator members
 * forward to the same logic, and because it is a struct, copies advance independently of each
 * other.
 */
using System;

namespace cliext
{
    using Microsoft.VisualC.StlClr;
    using Microsoft.VisualC.StlClr.Generic;

    internal struct MapIterator : IBidirectionalIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>
    {
        /// <summary>
        /// The only state; it is null for a default-constructed iterator, which then has no
        /// container.
        /// </summary>
        internal impl.ConnectedDeviceNode _Mynode;
		/// <summary>
		/// Casts the managed iterator's node, so an iterator over another node type throws
		/// InvalidCastException.
		/// </summary>
		public MapIterator(ContainerBidirectionalIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>> _Right) {	
			// construct from managed iterator
            _Mynode = (impl.ConnectedDeviceNode)_Right.get_node();
		}

        public MapIterator(impl.ConnectedDeviceNode _Node) {	// construct from node element
            _Mynode = _Node;
		}

        /// <summary>
        /// Writes a new managed iterator over the same node into rval instead of returning it.
        /// </summary>
        [System.Runtime.CompilerServices.SpecialName]
        public void op_Implicit(ref ContainerBidirectionalIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>> rval) {
			// convert to managed iterator
			rval = new ContainerBidirectionalIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>(_Mynode);
		}

        /// <summary>
        /// Always 0, since this iterator points straight at a node; the IInputIterator form of
        /// equal_to requires the other side's bias to match this.
        /// </summary>
        public int get_bias()
			{	// get offset to current element
			return 0;
			}

        public Object get_node()
			{	// return pointer to key value
			return _Mynode;	
			}

        public bool valid()
			{	// test if iterator belongs to a container
			return container() != null;
			}

        /// <summary>
        /// Null when there is no node or the node has no _Head; valid reports exactly this.
        /// </summary>
        public Object container()
			{	// return pointer to container
			return _Mynode == null || _Mynode._Head == null ? null :
				_Mynode._Head._Mycont;
			}

        public void Next()
			{	// increment
			_Mynode = _Mynode.next_node();
			}

        /// <summary>
        /// Compares node identity only after checking that both iterators report the same non-null
        /// container. Two iterators with null containers, such as two default ones, throw instead
        /// of comparing equal.
        /// </summary>
        public bool equal_to(ref MapIterator _Right)
			{	// return true only if iterator wraps same value
			if (container() != null && container() == _Right.container())
				return _Mynode == _Right._Mynode;
			else
				throw new ArgumentException();	// iterators incompatible
			}

        /// <summary>
        /// Makes the same container check against any input iterator, then also requires that
        /// iterator's bias to be 0 and its node to be this node.
        /// </summary>
        public bool equal_to(IInputIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> >  _Right)
			{	// return true only if iterator wraps same value
			if (container() != null && container() == _Right.container())
				return 0 == _Right.get_bias() && _Mynode == _Right.get_node();
			else
				throw new ArgumentException();	// iterators incompatible
			}

        /// <summary>
        /// Returns a ref to the node's stored pair, the same ref that get_ref returns, so writes
        /// through it reach the map.
        /// </summary>
        public ref GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> get_cref()
			{	// return reference to element
			return ref _Mynode._Value;
			}

        public ref GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> get_ref()
			{	// return reference to element
			return ref _Mynode._Value;
			}

        public void Previous()
			{	// decrement
			_Mynode = _Mynode.prev_node();
			}

        [System.Runtime.CompilerServices.SpecialName]
        public static ref GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> op_MemberSelection(ref MapIterator _Left)
            {	// return reference to element
            return ref _Left._Mynode._Value;
            }
        [System.Runtime.CompilerServices.SpecialName]
        public static MapIterator op_Increment(ref MapIterator _Left)
            {	// preincrement
            _Left._Mynode = _Left._Mynode.next_node();
            return (_Left);
            }
        [System.Runtime.CompilerServices.SpecialName]
        public bool op_Equality(ref MapIterator _Right)
            {	// return true only if iterators are the same
            return (equal_to(ref _Right));
            }
        [System.Runtime.CompilerServices.SpecialName]
        public bool op_Inequality(ref MapIterator _Right)
            {	// return true only if iterators are not the same
            return (!equal_to(ref _Right));
            }
        #region ISystem::IIterator Members

        /// <summary>
        /// The explicit interface members below give the same results as the public members above.
        /// </summary>
        int IBaseIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> >.get_bias()
        {
            return 0;
        }

        object IBaseIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> >.get_node()
        {
            return _Mynode;
        }

        bool IBaseIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> >.valid()
        {
            return container() != null;
        }

        object IBaseIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> >.container()
        {
            return container();
        }

        #endregion

        #region ISystem::IIterator Members

        void IBaseIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> >.next()
        {
            _Mynode = _Mynode.next_node();
        }

        #endregion

        #region ISystem::IIterator Members


        bool IInputIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> >.equal_to(IInputIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> >  _Right)
        {
            return equal_to(_Right);
        }

        ref GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> IInputIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> >.get_cref()
        {
            return ref _Mynode._Value;		// return address reference to value
        }

        ref GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> IOutputIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> >.get_ref()
        {
            return ref _Mynode._Value;		// return address reference to value
        }

        #endregion

        #region ISystem::IIterator Members


        void IBidirectionalIterator<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> >.prev()
        {
            _Mynode = _Mynode.prev_node();
        }

        #endregion
    }

}
