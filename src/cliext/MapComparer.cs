namespace cliext
{
    namespace impl
    {
        using Microsoft.VisualC.StlClr;

        /// <summary>
        /// Holds the key ordering delegate; _Multi is false in both constructors, so it describes a
        /// map with unique keys.
        /// </summary>
        internal class MapComparer
        {
	internal BinaryDelegate<uint, uint, bool> comp;
	internal bool _Multi;
        public MapComparer(BinaryDelegate<uint, uint, bool> _Pred)
            {	// construct from functional
            comp = _Pred;
            _Multi = false;
            }

        public MapComparer()
            {	// construct from default functional
            // With no delegate given, it falls back to Module1.PortLess for ordering.
            comp = new BinaryDelegate<uint, uint, bool>(Module1.PortLess);
            _Multi = false;
            }

        public BinaryDelegate<uint, uint, bool> key_comp()
            {	// return stored key comparator function
            return (comp);
            }

        /// <summary>
        /// Works on pairs of port configuration data, not on connected-device data, and orders them
        /// by key only.
        /// </summary>
        public BinaryDelegate<GenericPair<uint, PCConfig.tIWRPortConfigData>, GenericPair<uint, PCConfig.tIWRPortConfigData>, bool> value_comp()
            {	// return stored value comparator function
            return new BinaryDelegate<GenericPair<uint, PCConfig.tIWRPortConfigData>,GenericPair<uint, PCConfig.tIWRPortConfigData>, bool >(_Value_compare);
            }

        public static uint get_key(ref GenericPair<uint, PCConfig.tIWRPortConfigData> _Val)
            {	// extract key from value
            return _Val.first;
            }

        /// <summary>
        /// Does nothing; the pair has no parts to release.
        /// </summary>
        public static void unmake_value(ref GenericPair<uint, PCConfig.tIWRPortConfigData> _Val)
            {	// friend function to break a value_type down into its component objects, AUGMENTATION
            }

            internal bool _Value_compare(GenericPair<uint, PCConfig.tIWRPortConfigData> _Left, GenericPair<uint, PCConfig.tIWRPortConfigData> _Right)
            {	// test if _Left < _Right under _Pred with value_type key comparison
            return comp.Invoke(_Left.first, _Right.first);
            }
        }
    }
}
