/*
 * Works out which values of a property come from hidden combination nodes, given the values
 * already chosen for other properties. FillCombinedItem must run first: it loads the reference's
 * nodes and builds the invisible and visible sets, each being the flagged nodes plus all their
 * ancestors. It also maps each invisible node to the visible nodes whose paths cover its
 * property/value pairs. GetInvisibleValue then takes the invisible leaves under the property and
 * keeps those whose other path values match the choices and that no matching visible node covers.
 * For each kept leaf it reads the property's value up the leaf's chain.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BELNOREL.ChapyarBT.BUS;
using WelsaNex.ValueObject;
using WelsaNex.Business.BusinessObject;
using BELNOREL;

namespace WelsaNex.Business.BusinessObject
{
    public class CombinedInvisibleHelper
    {
        private readonly CombinedPropertyBus _combinedBus = new CombinedPropertyBus();
        
        /// <summary>
        /// Invisible nodes plus all their ancestors; the leaf search and the value lookup move only
        /// within this set. It stays null until FillCombinedItem runs.
        /// </summary>
        private List<CombinedPropertyVO> CurrentInvisbleNodePath { get; set; }
        private List<CombinedPropertyVO> CurrentVisibleNodePath { get; set; }
        private List<CombinedPropertyVO> CurrentAllNodePath { get; set; }
        /// <summary>
        /// Maps an invisible node to the visible nodes covering its path; an invisible node covered
        /// by none gets no entry.
        /// </summary>
        private Dictionary<CombinedPropertyVO, List<CombinedPropertyVO>> _dicCombinedContainerList;

        /// <summary>
        /// Gathers the nearest invisible nodes under every node of the property; Distinct drops a
        /// leaf reached from two start nodes when one start node lies below the other.
        /// </summary>
        private IEnumerable<CombinedPropertyVO> GetAllInvisibleLeaf(int propertyID)
        {
            var returnResult = new List<CombinedPropertyVO>();

            foreach (var child in CurrentInvisbleNodePath.Where(p => p.PropertyID == propertyID))
            {
                returnResult.AddRange(GetInvisibleLeaf(child));
            }
            return returnResult.Distinct();
        }

        /// <summary>
        /// Stops at the first invisible node on each branch, so invisible nodes beneath it are
        /// never returned.
        /// </summary>
        private List<CombinedPropertyVO> GetInvisibleLeaf(CombinedPropertyVO node)
        {
            ///اگر خودش نامری بود باید خودش در نتیجه نهایی بیاید 
            if (node.Invisible)
                return new List<CombinedPropertyVO>() { node };
            else
            {
                var returnResult = new List<CombinedPropertyVO>();
                 var childs = CurrentInvisbleNodePath.Where(p => p.ParentID == node.Id);
                 foreach (var child in childs)
                 {
                     returnResult.AddRange(GetInvisibleLeaf(child));
                 }
                 return returnResult;
            }
        }

        public bool CheckHasInvisible(int propertyID)
        {
            return CurrentInvisbleNodePath.Any(p => p.PropertyID == propertyID);
        }
        /// <summary>
        /// Returns the value of the first node carrying the property, starting at the node itself
        /// and moving to its parents, and null once the root is passed without a match. Every
        /// ancestor of an invisible node is in the set, so the walk covers the whole chain.
        /// </summary>
        private byte[] GetValueOfPropertyInPath(CombinedPropertyVO invisibleNode, int propertyID)
        {
            //اگر ای دی پراپرتی برابر با مقصد بود مقدارش را برگردان
            if (invisibleNode.PropertyID == propertyID)
            {
                return invisibleNode.PropertyValue;
            }
                //در غیر این صورت به سراغ پدر آن برو
            else
            {
                var parenNode = CurrentInvisbleNodePath.FirstOrDefault(p => p.Id == invisibleNode.ParentID);
                if (parenNode != null)
                {
                    return GetValueOfPropertyInPath(parenNode, propertyID);
                }
                else return null;
            }
        }
        /// <summary>
        /// A repeated PropertyClass.ID makes Dictionary.Add throw. For example, with Color=Red
        /// chosen and propertyID set to Size, a hidden leaf Size=XL under Color=Red yields XL,
        /// unless a visible node covering Color=Red, Size=XL also matches the choices. Equal values
        /// from different leaves are all added.
        /// </summary>
        public List<byte[]> GetInvisibleValue(int propertyID, List<PropertyTuple> propertyTuples)
        {
            var propertyValues = new Dictionary<int, byte[]>();
            if (propertyTuples != null && propertyTuples.Any())
            {
                propertyTuples.ForEach(p => propertyValues.Add(p.PropertyClass.ID, p.PropertyValue));
            }
            List<byte[]> returnResult = new List<byte[]>();
            IEnumerable<CombinedPropertyVO> allLeafs = GetAllInvisibleLeaf(propertyID);

            foreach (var item in allLeafs)
            {
                if (Check_NMinusOne_CombinationValueIsExists(propertyID, item, propertyValues))
                {
                    if (CheckExistVisibleContainerNode(item, propertyID, propertyValues))
                    {
                        continue;
                    }
                    var value =GetValueOfPropertyInPath(item, propertyID);
                    if (value!=null)
                        returnResult.Add(value);
                }
            }

            return returnResult;
        }

        /// <summary>
        /// Checks the node and every ancestor among all nodes: nodes of other properties must match
        /// the choices, while nodes of the target property pass unchecked. A parent ID above zero
        /// that matches no loaded node fails; reaching a parent ID of zero or less succeeds.
        /// </summary>
        private bool Check_NMinusOne_CombinationValueIsExists(int propertyID, CombinedPropertyVO combinedNode, Dictionary<int, byte[]> propertyValues)
        {
            var result = true;
            if (combinedNode.PropertyID != propertyID)
            {
                if (!CheckPropertyEqualValue(combinedNode.PropertyID, combinedNode, propertyValues))
                {
                    return false;
                }
            }

            var parenNode = CurrentAllNodePath.FirstOrDefault(p => p.Id == combinedNode.ParentID);
            if (parenNode != null)
            {
                result = Check_NMinusOne_CombinationValueIsExists(propertyID, parenNode, propertyValues);
            }
            else if (combinedNode.ParentID > 0)
                return false;
            return result;
        }

        /// <summary>
        /// With a non-null chosen value, compares the two Unicode strings; without one, only a node
        /// whose value converts to a null or empty string passes. For example, with choices {5:
        /// Red}, property 5 with Red passes, property 7 with Blue fails and property 7 with an
        /// empty value passes.
        /// </summary>
        private bool CheckPropertyEqualValue(int propertyID, CombinedPropertyVO combinedNode, Dictionary<int, byte[]> propertyValues)
        {
            if (propertyValues.ContainsKey(propertyID) && propertyValues[propertyID] != null)
            {
                return propertyValues[propertyID].GetUnicodeString() == combinedNode.PropertyValue.GetUnicodeString();
            }
            return string.IsNullOrEmpty(combinedNode.PropertyValue.GetUnicodeString());
        }

        /// <summary>
        /// True when any recorded container of the leaf also passes the match against the choices,
        /// which makes GetInvisibleValue skip that leaf.
        /// </summary>
        private bool CheckExistVisibleContainerNode(CombinedPropertyVO item, int propertyID, Dictionary<int, byte[]> propertyValues)
        {
            bool returnResult = false;
            if (_dicCombinedContainerList.ContainsKey(item))
            {
                foreach (var visibleNode in _dicCombinedContainerList[item])
                {
                    if (Check_NMinusOne_CombinationValueIsExists(propertyID, visibleNode, propertyValues))
                    {
                        returnResult = true;
                        break;
                    }
                }
            }
            return returnResult;
        }

        /// <summary>
        /// Must precede every other public call, since the sets start null. Each call rebuilds all
        /// the sets from scratch for the new reference.
        /// </summary>
        public void FillCombinedItem(int refID, int refType)
        {
            if (CurrentAllNodePath != null)
                CurrentAllNodePath.Clear();
            CurrentAllNodePath = _combinedBus.GetAllByRefIDRefType(refID, refType);

            if (CurrentInvisbleNodePath != null)
                CurrentInvisbleNodePath.Clear();
            else
                CurrentInvisbleNodePath = new List<CombinedPropertyVO>();

            if (CurrentVisibleNodePath != null)
                CurrentVisibleNodePath.Clear();
            else
                CurrentVisibleNodePath = new List<CombinedPropertyVO>();


            if (_dicCombinedContainerList != null)
                _dicCombinedContainerList.Clear();
            else
                _dicCombinedContainerList = new Dictionary<CombinedPropertyVO, List<CombinedPropertyVO>>();


            FillInvisibleVisibleItem(CurrentInvisbleNodePath, true);
            FillInvisibleVisibleItem(CurrentVisibleNodePath, false);
            
            //در مرحله بعد موردی که مرئی هستند را پر می کنیم

            var cachedDicAllNodePath = new Dictionary<CombinedPropertyVO, IEnumerable<CombinedPropertyVO>>();

            // Visible paths are cached first so that the lookup in the inner loop below always
            // finds them.
            foreach (var item in CurrentAllNodePath.Where(p => !p.Invisible))
            {
                var visiblePath = GetAllNodePath(item);
                cachedDicAllNodePath.Add(item, visiblePath);
            }


            foreach (var item in CurrentAllNodePath.Where(p => p.Invisible))
            {

                IEnumerable<CombinedPropertyVO> path = null;
                if (!cachedDicAllNodePath.ContainsKey(item))
                {
                    path = GetAllNodePath(item);
                    cachedDicAllNodePath.Add(item, path);
                }
                else
                {
                    path = cachedDicAllNodePath[item];
                }

                List<CombinedPropertyVO> containerList = new List<CombinedPropertyVO>();
                foreach (var node in CurrentAllNodePath.Where(p => !p.Invisible))
                {
                    var visiblePath = cachedDicAllNodePath[node];
                    // Every node on the invisible path must have a node on the visible path with
                    // the same property ID and Unicode value. For example, Color=Red, Size=XL is
                    // covered by Material=Cotton, Color=Red, Size=XL but not by Color=Blue,
                    // Size=XL.
                    if (!path.Any(p => !visiblePath.Any(q => q.PropertyID == p.PropertyID && p.PropertyValue.GetUnicodeString() == q.PropertyValue.GetUnicodeString())))
                    {
                        containerList.Add(node);
                    }
                }
                if (containerList.Any())
                    _dicCombinedContainerList.Add(item, containerList);
            }
        }
        /// <summary>
        /// Returns the node and its ancestors, adding parents round by round until none is new; the
        /// Contains test ends the loop even if parent links form a cycle.
        /// </summary>
        private List<CombinedPropertyVO> GetAllNodePath(CombinedPropertyVO node)
        {
            List<CombinedPropertyVO> lst = new List<CombinedPropertyVO>();
            lst.Add(node);
            while (true)
            {
                //فرزندانی که دارای والد هستند
                var childs = CurrentAllNodePath.Where(q => lst.Any(p => q.Id == p.ParentID) && !lst.Contains(q));
                if (childs.Any())
                {
                    lst.AddRange(childs);
                }
                else
                {
                    break;
                }

            }
            return lst;
        }
        /// <summary>
        /// Adds each node with the flag, then keeps adding parents of listed nodes until none is
        /// new, so every ancestor of a flagged node is included.
        /// </summary>
        private void FillInvisibleVisibleItem(List<CombinedPropertyVO> lst, bool inVisible)
        {
            lst.AddRange(CurrentAllNodePath.Where(p => p.Invisible == inVisible));
            while (true)
            {
                //فرزندانی که دارای والد هستند
                var childs = CurrentAllNodePath.Where(q => lst.Any(p => p.ParentID == q.Id) && !lst.Contains(q));
                if (childs.Any())
                {
                    lst.AddRange(childs);
                }
                else
                {
                    return;
                }

            }
        }

        /// <summary>
        /// Walks like the match check but within the invisible set and starting at the parent: each
        /// ancestor must match the choices, and a missing parent with an ID above zero fails.
        /// </summary>
        private bool CheckParentExists(CombinedPropertyVO combined, Dictionary<int, byte[]> propertyValues)
        {
            CombinedPropertyVO parent = CurrentInvisbleNodePath.FirstOrDefault(p => p.Id == combined.ParentID);
            if (parent != null)
            {
                if(!CheckPropertyEqualValue(parent.PropertyID, parent, propertyValues))
                {
                    return false;
                }
                return CheckParentExists(parent, propertyValues);
            }
            else if (combined.ParentID > 0)
                return false;
            return true;

        }
    }
}
