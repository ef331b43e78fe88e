/*
 * Generic tree node holding a value, a parent link and an ordered child list. AppendChild, Remove
 * and TakeChildren change both sides of each link together, so a child's Parent and its parent's
 * list stay in step. A node is moved rather than shared: appending one that already has another
 * parent detaches it from that parent first.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace BDEFLayerPlugin2.CollectionsUtils
{
    public class TreeNode<T>
    {
        private readonly List<TreeNode<T>> children;

        #region プロパティ

        public TreeNode<T> Parent { get; private set; }
        public T Value { get; private set; }

        public int ChildCount { get { return children.Count; } }
        public bool hasChildren { get { return children.Count > 0; } }
        public bool hasParent { get { return this.Parent != null; } }

        #endregion


        #region コンストラクタ

        public TreeNode(T value = default(T))
        {
            children = new List<TreeNode<T>>();
            this.Parent = null;
            this.Value = value;
        }

        #endregion


        /// <summary>指定されたノードを子として登録する</summary>
        public void AppendChild(TreeNode<T> node)
        {
            // Appending a node that is already a child of this one throws instead of adding it a
            // second time.
            if (node.Parent == this)
            {
                throw new InvalidOperationException("AppendChild : 既にノードが登録されています。");
            }

            if (node.hasParent) { node.Remove(); }

            children.Add(node);
            node.Parent = this;
        }
        /// <summary>このノードを親から切り離す</summary>
        public void Remove()
        {
            if (this.Parent == null) { return; }

            Parent.children.Remove(this);
            Parent = null;
        }


        /// <summary>このノードの子ノードの登録を取り消し、指定したノードに子ノードとして登録する</summary>
        public void TakeChildren(TreeNode<T> origin)
        {
            if (origin == this)
            {
                throw new InvalidOperationException("TakeChildren : 自身と同じノードが指定されています。");
            }

            // Moves all of origin's children to the end of this node's list in their current
            // order, so origin ends with no children.
            foreach (TreeNode<T> node in origin.children) { node.Parent = this; }

            children.AddRange(origin.children);
            origin.children.Clear();
        }

        /// <summary>このノードの子ノードの列挙を返す</summary>
        public IEnumerable<TreeNode<T>> GetSequence()
        {
            // Select wraps the list so callers cannot cast the result back to List and edit it.
            // The sequence reads the live list, so changing this node's children while enumerating
            // it throws.
            return children.Select(node => node);
        }
    }
}
