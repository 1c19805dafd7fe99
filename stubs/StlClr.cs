// Stand-in for the Visual C++ STL/CLR runtime (Microsoft.VisualC.StlClr): NuGet serves only its
// reference assembly and nothing of it runs on Mono. Only the members src/cliext calls are here.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Microsoft.VisualC.StlClr
{
    using Microsoft.VisualC.StlClr.Generic;

    public delegate TResult BinaryDelegate<TArg1, TArg2, TResult>(TArg1 _Left, TArg2 _Right);

    /// <summary>A key and its mapped value; equal when both parts are equal.</summary>
    public class GenericPair<TValue1, TValue2>
    {
        public TValue1 first;
        public TValue2 second;

        public GenericPair(TValue1 _Val1)
        {
            first = _Val1;
        }

        public GenericPair(TValue1 _Val1, TValue2 _Val2)
        {
            first = _Val1;
            second = _Val2;
        }

        public override bool Equals(object _Right_arg)
        {
            GenericPair<TValue1, TValue2> _Right = _Right_arg as GenericPair<TValue1, TValue2>;
            return _Right != null && Equals(first, _Right.first) && Equals(second, _Right.second);
        }

        public override int GetHashCode()
        {
            return (first == null ? 0 : first.GetHashCode()) ^ (second == null ? 0 : second.GetHashCode());
        }
    }

    /// <summary>Walks a tree's nodes in order from the given node up to the header.</summary>
    public class TreeEnumerator<TKey, TValue> : IEnumerator<TValue>
    {
        private readonly INode<TValue> _First;
        private INode<TValue> _Current;

        public TreeEnumerator(INode<TValue> _First_node)
        {
            _First = _First_node;
        }

        public TValue Current
        {
            get { return _Current._Value; }
        }

        object IEnumerator.Current
        {
            get { return Current; }
        }

        public bool MoveNext()
        {
            _Current = _Current == null ? _First : _Current.next_node();
            return !_Current.is_head();
        }

        public void Reset()
        {
            _Current = null;
        }

        public void Dispose()
        {
        }
    }
}

namespace Microsoft.VisualC.StlClr.Generic
{
    public interface INode<TValue>
    {
        TValue _Value { get; set; }
        bool is_head();
        INode<TValue> next_node();
    }

    public interface IBaseIterator<TValue>
    {
        int get_bias();
        object get_node();
        bool valid();
        object container();
        void next();
    }

    public interface IInputIterator<TValue> : IBaseIterator<TValue>
    {
        bool equal_to(IInputIterator<TValue> _Right);
        ref TValue get_cref();
    }

    public interface IOutputIterator<TValue> : IBaseIterator<TValue>
    {
        ref TValue get_ref();
    }

    public interface IBidirectionalIterator<TValue> : IInputIterator<TValue>, IOutputIterator<TValue>
    {
        void prev();
    }

    /// <summary>An iterator that only carries its node.</summary>
    public class ContainerBidirectionalIterator<TValue>
    {
        private readonly INode<TValue> _Mynode;

        public ContainerBidirectionalIterator(INode<TValue> _Node)
        {
            _Mynode = _Node;
        }

        public INode<TValue> get_node()
        {
            return _Mynode;
        }
    }
}
