/*
 * Tests a sorted map of connected devices keyed by port number through its dictionary view, its
 * pair-collection view and its own tree methods. Map builds every map used, so each check can tie
 * a value back to its key. The first test runs one long sequence whose counts carry from step to
 * step. The second erases chosen nodes of one fixed tree. The third checks bounds and iterator
 * moves against the head node.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using cliext;
using cliext.impl;
using Microsoft.VisualC.StlClr;
using Xunit;

namespace PCConfig.Tests
{
    public class DeviceMapTests
    {
        private static tIWRPortConnectedDeviceData Device(uint id)
        {
            return new tIWRPortConnectedDeviceData { uiSensorID = id };
        }

        private static DeviceMapCopy Map(params uint[] keys)
        {
            DeviceMapCopy map = new DeviceMapCopy();
            // Each value's sensor ID is ten times its key, so key 4 holds 40 and a value in the
            // wrong place shows at once.
            foreach (uint key in keys)
                map[key] = Device(key * 10);
            return map;
        }

        private static uint[] Keys(IDictionary<uint, tIWRPortConnectedDeviceData> map)
        {
            return map.Select(entry => entry.Key).ToArray();
        }

        [Fact]
        public void MapKeepsPortsInOrderThroughEveryCall()
        {
            DeviceMapCopy map = Map(4, 1, 5, 3, 2);
            IDictionary<uint, tIWRPortConnectedDeviceData> dictionary = map;
            Assert.Equal(new uint[] { 1, 2, 3, 4, 5 }, Keys(map));
            Assert.Equal(new uint[] { 10, 20, 30, 40, 50 }, dictionary.Values.Select(v => v.uiSensorID));
            Assert.Equal(new uint[] { 1, 2, 3, 4, 5 }, dictionary.Keys);
            Assert.Equal(new uint[] { 1, 2, 3, 4, 5 }, ((ICollection<GenericPair<uint, tIWRPortConnectedDeviceData>>)map).Select(p => p.first));

            // Reading an absent key adds it with a default value, so the count grows from 5 to 6.
            Assert.Equal(0u, map[9].uiSensorID);
            Assert.Equal(6, dictionary.Count);
            // Adding a key that is already present neither throws nor replaces the value; only the
            // indexer overwrites it.
            dictionary.Add(1, Device(99));
            Assert.Equal(10u, map[1].uiSensorID);
            map[1] = Device(11);
            Assert.Equal(11u, map[1].uiSensorID);

            // Key 9, added by the read above, goes again and leaves 5 entries; a second remove
            // finds nothing.
            Assert.True(dictionary.Remove(9));
            Assert.False(dictionary.Remove(9));
            Assert.True(dictionary.ContainsKey(3));
            Assert.False(dictionary.ContainsKey(9));
            tIWRPortConnectedDeviceData found;
            Assert.True(dictionary.TryGetValue(4, out found));
            Assert.Equal(40u, found.uiSensorID);
            Assert.False(dictionary.TryGetValue(9, out found));
            Assert.Equal(5, dictionary.Count);

            // A freshly built value equal to the stored one matches, while key 3 with sensor 99
            // does not match and so stays.
            Assert.True(dictionary.Contains(new KeyValuePair<uint, tIWRPortConnectedDeviceData>(2, Device(20))));
            Assert.True(dictionary.Remove(new KeyValuePair<uint, tIWRPortConnectedDeviceData>(2, Device(20))));
            Assert.False(dictionary.Remove(new KeyValuePair<uint, tIWRPortConnectedDeviceData>(3, Device(99))));
            ICollection<GenericPair<uint, tIWRPortConnectedDeviceData>> pairs = map;
            Assert.True(pairs.Contains(DeviceMapFactory.make_value(3, Device(30))));
            Assert.True(pairs.Remove(DeviceMapFactory.make_value(3, Device(30))));

            // After 2 and 3 are removed, keys 1, 4 and 5 remain; copying from index 1 leaves slot
            // 0 with the default key 0.
            KeyValuePair<uint, tIWRPortConnectedDeviceData>[] copied = new KeyValuePair<uint, tIWRPortConnectedDeviceData>[4];
            dictionary.CopyTo(copied, 1);
            Assert.Equal(new uint[] { 0, 1, 4, 5 }, copied.Select(entry => entry.Key));
            GenericPair<uint, tIWRPortConnectedDeviceData>[] copiedPairs = new GenericPair<uint, tIWRPortConnectedDeviceData>[3];
            pairs.CopyTo(copiedPairs, 0);
            Assert.Equal(new uint[] { 1, 4, 5 }, copiedPairs.Select(p => p.first));

            GenericPair<MapIterator, bool> result = null;
            // The bool is true when the key was new; inserting key 2 again keeps sensor 20 and
            // reports false.
            map.insert(ref result, DeviceMapFactory.make_value(2, Device(20)));
            Assert.True(result.second);
            Assert.Equal(2u, result.first.get_cref().first);
            map.insert(ref result, DeviceMapFactory.make_value(2, Device(77)));
            Assert.False(result.second);
            Assert.Equal(20u, result.first.get_cref().second.uiSensorID);

            // The copy constructor and Clone both give maps independent of the source: changes to
            // the clone leave map and copy with keys 1, 2, 4, 5 and sensor 40.
            DeviceMapCopy copy = new DeviceMapCopy(map);
            DeviceMapCopy clone = (DeviceMapCopy)map.Clone();
            clone[4] = Device(44);
            ((IDictionary<uint, tIWRPortConnectedDeviceData>)clone).Remove(5);
            Assert.Equal(new uint[] { 1, 2, 4, 5 }, Keys(map));
            Assert.Equal(40u, map[4].uiSensorID);
            Assert.Equal(new uint[] { 1, 2, 4, 5 }, Keys(copy));
            Assert.Equal(new uint[] { 1, 2, 4 }, Keys(clone));

            dictionary.Clear();
            Assert.Empty(Keys(map));
            Assert.Equal(0, dictionary.Count);
        }

        [Theory]
        [InlineData(50u)] // the root, with two children
        [InlineData(30u)] // two children, the next node deeper down
        [InlineData(70u)] // two children, the next node its right child
        [InlineData(10u)] // the smallest
        [InlineData(90u)] // the largest
        public void ErasingAnyNodeKeepsTheOthersInOrder(uint erased)
        {
            // Inserted in this order, the keys always build the same tree, so each InlineData case
            // picks a node by its place in it.
            uint[] keys = { 50, 30, 70, 10, 40, 35, 60, 80, 90, 20 };
            DeviceMapCopy map = Map(keys);
            IDictionary<uint, tIWRPortConnectedDeviceData> dictionary = map;
            Assert.True(dictionary.Remove(erased));
            uint[] rest = keys.Where(k => k != erased).OrderBy(k => k).ToArray();
            Assert.Equal(rest, Keys(map));
            List<uint> backwards = new List<uint>();
            // Walking back from the head through prev_node checks the backward links, which
            // forward enumeration never uses.
            for (ConnectedDeviceNode node = map._Myhead.prev_node(); node != map._Myhead; node = node.prev_node())
                backwards.Add(node._Value.first);
            Assert.Equal(rest.OrderByDescending(k => k), backwards);
            foreach (uint key in rest)
                Assert.Equal(key * 10, map[key].uiSensorID);
            Assert.Equal(rest.Length, dictionary.Count);
        }

        [Fact]
        public void BoundsOfAbsentKeysAndIteratorsOfTwoMaps()
        {
            DeviceMapCopy map = Map(10, 20, 30);
            // lower_bound gives the first key not less than the argument and upper_bound the first
            // key greater; both give the head when no key qualifies, as for 31 and 30.
            Assert.Equal(20u, map.lower_bound_node(15)._Value.first);
            Assert.Equal(20u, map.upper_bound_node(15)._Value.first);
            Assert.Equal(30u, map.upper_bound_node(20)._Value.first);
            Assert.Same(map._Myhead, map.lower_bound_node(31));
            Assert.Same(map._Myhead, map.upper_bound_node(30));
            MapIterator end = new MapIterator(map._Myhead);
            MapIterator missing = map.find(15);
            Assert.True(missing.equal_to(ref end));

            // The head's _Left is the smallest node, key 10.
            MapIterator first = new MapIterator(map._Myhead._Left);
            // op_Increment moves first itself on to 20 and returns an iterator equal to it.
            MapIterator second = MapIterator.op_Increment(ref first);
            Assert.Equal(20u, first.get_cref().first);
            Assert.True(second.equal_to(ref first));
            first.Next();
            first.Previous();
            Assert.Equal(20u, first.get_cref().first);

            DeviceMapCopy other = Map(10, 20, 30);
            MapIterator foreign = new MapIterator(other._Myhead._Left);
            // Iterators over different maps cannot be compared; equal_to throws ArgumentException.
            Assert.Throws<ArgumentException>(() => first.equal_to(ref foreign));
        }
    }
}
