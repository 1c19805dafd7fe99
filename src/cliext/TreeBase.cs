using System;
using System.Collections;
using System.Collections.Generic;

namespace cliext
{
    /// <summary>
    /// The key order the map falls back on: ascending port numbers.
    /// </summary>
    internal static class Module1
    {
        public static bool PortLess(uint _Left, uint _Right)
        {
            return _Left < _Right;
        }
    }

    namespace impl
    {
        using Microsoft.VisualC.StlClr;
        using Microsoft.VisualC.StlClr.Generic;

        /// <summary>
        /// One node of the tree. The header node is its own _Head; in it _Left is the smallest
        /// node, _Right the largest, _Parent the root and _Mycont the container. Every other node
        /// keeps its children in _Left and _Right (null when absent) and the header in _Head.
        /// </summary>
        internal class ConnectedDeviceNode : INode<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>
        {
            internal GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> _Value;
            internal ConnectedDeviceNode _Left;
            internal ConnectedDeviceNode _Right;
            internal ConnectedDeviceNode _Parent;
            internal ConnectedDeviceNode _Head;
            internal TreeBase _Mycont;

            GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> INode<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>._Value
            {
                get { return _Value; }
                set { _Value = value; }
            }

            public bool is_head()
            {
                return _Head == this;
            }

            INode<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>> INode<GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>.next_node()
            {
                return next_node();
            }

            /// <summary>The node with the next larger key; the header after the largest.</summary>
            public ConnectedDeviceNode next_node()
            {
                if (is_head())
                    return _Left;
                if (_Right != null)
                {
                    ConnectedDeviceNode _Node = _Right;
                    while (_Node._Left != null)
                        _Node = _Node._Left;
                    return _Node;
                }
                ConnectedDeviceNode _Child = this, _Up = _Parent;
                while (_Up != _Head && _Child == _Up._Right)
                {
                    _Child = _Up;
                    _Up = _Up._Parent;
                }
                return _Up;
            }

            /// <summary>The node with the next smaller key; the header's previous is the largest.</summary>
            public ConnectedDeviceNode prev_node()
            {
                if (is_head())
                    return _Right;
                if (_Left != null)
                {
                    ConnectedDeviceNode _Node = _Left;
                    while (_Node._Right != null)
                        _Node = _Node._Right;
                    return _Node;
                }
                ConnectedDeviceNode _Child = this, _Up = _Parent;
                while (_Up != _Head && _Child == _Up._Left)
                {
                    _Child = _Up;
                    _Up = _Up._Parent;
                }
                return _Up;
            }
        }

        /// <summary>
        /// Enumerates key/value pairs from the given node in ascending key order up to the header.
        /// </summary>
        internal class ConnectedDeviceEnumerator : IEnumerator<KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>>
        {
            private readonly TreeEnumerator<uint, GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>> _Nodes;

            public ConnectedDeviceEnumerator(ConnectedDeviceNode _First_node)
            {
                _Nodes = new TreeEnumerator<uint, GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>>(_First_node);
            }

            public KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData> Current
            {
                get { return new KeyValuePair<uint, PCConfig.tIWRPortConnectedDeviceData>(_Nodes.Current.first, _Nodes.Current.second); }
            }

            object IEnumerator.Current
            {
                get { return Current; }
            }

            public bool MoveNext()
            {
                return _Nodes.MoveNext();
            }

            public void Reset()
            {
                _Nodes.Reset();
            }

            public void Dispose()
            {
            }
        }

        /// <summary>
        /// A binary search tree with unique keys, ordered through MapComparer, under a header node
        /// that stands for the end.
        /// </summary>
        internal class TreeBase : IEnumerable, ICloneable
        {
            internal ConnectedDeviceNode _Myhead;
            internal uint _Mysize;
            internal MapComparer comp = new MapComparer();

            public TreeBase()
            {
                _Myhead = new ConnectedDeviceNode();
                _Myhead._Head = _Myhead;
                _Myhead._Mycont = this;
                clear();
            }

            public TreeBase(TreeBase _Right)
                : this()
            {	// construct by copying the entries
                GenericPair<ConnectedDeviceNode, bool> _Where = null;
                for (ConnectedDeviceNode _Node = _Right._Myhead._Left; _Node != _Right._Myhead; _Node = _Node.next_node())
                    insert_node(ref _Where, new GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData>(_Node._Value.first, _Node._Value.second));
            }

            public virtual Object Clone()
            {
                return new TreeBase(this);
            }

            public IEnumerator GetEnumerator()
            {
                return new ConnectedDeviceEnumerator(_Myhead._Left);
            }

            private bool less(uint _Left, uint _Right)
            {
                return comp.key_comp().Invoke(_Left, _Right);
            }

            public void clear()
            {
                _Myhead._Parent = null;
                _Myhead._Left = _Myhead;
                _Myhead._Right = _Myhead;
                _Mysize = 0;
            }

            /// <summary>
            /// Inserts the pair unless its key is there; _Where.first is the node holding the key
            /// and _Where.second tells whether it is new.
            /// </summary>
            public void insert_node(ref GenericPair<ConnectedDeviceNode, bool> _Where, GenericPair<uint, PCConfig.tIWRPortConnectedDeviceData> _Val)
            {
                ConnectedDeviceNode _Up = _Myhead, _Node = _Myhead._Parent;
                bool _Addleft = true;
                while (_Node != null)
                {
                    _Up = _Node;
                    if (less(_Val.first, _Node._Value.first))
                        _Addleft = true;
                    else if (less(_Node._Value.first, _Val.first))
                        _Addleft = false;
                    else
                    {
                        _Where = new GenericPair<ConnectedDeviceNode, bool>(_Node, false);
                        return;
                    }
                    _Node = _Addleft ? _Node._Left : _Node._Right;
                }

                ConnectedDeviceNode _New = new ConnectedDeviceNode();
                _New._Value = _Val;
                _New._Head = _Myhead;
                _New._Parent = _Up;
                if (_Up == _Myhead)
                {
                    _Myhead._Parent = _New;
                    _Myhead._Left = _New;
                    _Myhead._Right = _New;
                }
                else
                {
                    if (_Addleft)
                        _Up._Left = _New;
                    else
                        _Up._Right = _New;
                    if (less(_Val.first, _Myhead._Left._Value.first))
                        _Myhead._Left = _New;
                    if (less(_Myhead._Right._Value.first, _Val.first))
                        _Myhead._Right = _New;
                }
                ++_Mysize;
                _Where = new GenericPair<ConnectedDeviceNode, bool>(_New, true);
            }

            /// <summary>Removes the node and gives back the one after it.</summary>
            public ConnectedDeviceNode erase_node(ConnectedDeviceNode _Where)
            {
                ConnectedDeviceNode _Next = _Where.next_node();
                ConnectedDeviceNode _Prev = _Where.prev_node();
                if (_Where._Left == null)
                    replace_node(_Where, _Where._Right);
                else if (_Where._Right == null)
                    replace_node(_Where, _Where._Left);
                else
                {	// two children: the next node takes its place
                    if (_Next._Parent != _Where)
                    {
                        replace_node(_Next, _Next._Right);
                        _Next._Right = _Where._Right;
                        _Next._Right._Parent = _Next;
                    }
                    replace_node(_Where, _Next);
                    _Next._Left = _Where._Left;
                    _Next._Left._Parent = _Next;
                }
                if (_Myhead._Left == _Where)
                    _Myhead._Left = _Next;
                if (_Myhead._Right == _Where)
                    _Myhead._Right = _Prev;
                _Where._Head = null;
                --_Mysize;
                return _Next;
            }

            private void replace_node(ConnectedDeviceNode _Old, ConnectedDeviceNode _New)
            {
                if (_Old._Parent == _Myhead)
                    _Myhead._Parent = _New;
                else if (_Old == _Old._Parent._Left)
                    _Old._Parent._Left = _New;
                else
                    _Old._Parent._Right = _New;
                if (_New != null)
                    _New._Parent = _Old._Parent;
            }

            /// <summary>The first node whose key is not less than _Keyval, else the header.</summary>
            public ConnectedDeviceNode lower_bound_node(uint _Keyval)
            {
                ConnectedDeviceNode _Where = _Myhead, _Node = _Myhead._Parent;
                while (_Node != null)
                    if (less(_Node._Value.first, _Keyval))
                        _Node = _Node._Right;
                    else
                    {
                        _Where = _Node;
                        _Node = _Node._Left;
                    }
                return _Where;
            }

            /// <summary>The first node whose key is greater than _Keyval, else the header.</summary>
            public ConnectedDeviceNode upper_bound_node(uint _Keyval)
            {
                ConnectedDeviceNode _Where = _Myhead, _Node = _Myhead._Parent;
                while (_Node != null)
                    if (less(_Keyval, _Node._Value.first))
                    {
                        _Where = _Node;
                        _Node = _Node._Left;
                    }
                    else
                        _Node = _Node._Right;
                return _Where;
            }

            /// <summary>An iterator at the key, or at the header where the key is absent.</summary>
            public MapIterator find(uint _Keyval)
            {
                ConnectedDeviceNode _Where = lower_bound_node(_Keyval);
                return new MapIterator(_Where == _Myhead || less(_Keyval, _Where._Value.first) ? _Myhead : _Where);
            }
        }
    }
}
