using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.Linq;
using System.Windows.Forms;
using System.Security.Cryptography;
using KLADR;

namespace DordeNor.Documents
{
    internal class TreeDocumentViewItem
    {
        #region privates

        static private int iteration_count;
        private TreeDocumentViewItem parent;
        private TreeDocumentViewItem[] children;
        private DocumentViewItem item;
        private bool item_for_delete;
        static private MapTestLinqDataContext db;  // связь с базой данных
        /// <summary>
        /// узел дерева для формы "Навигатор"
        /// </summary>
        private TreeNode treeNode;
        /// <summary>
        /// целое число (по-умолчанию), задающее подход, который задает количество циклов перебора объектов.
        /// Рекурсия останавливается, когда один из накапливаемых объектов документов достигает такого числа циклов 
        /// </summary>
        static private int deepRecurseInterrupt;  // прерывание 
        /// <summary>
        /// класс, используемый для определения направления обхода по связанным документам
        /// </summary>
        private class Direction
        {
            public document doc; // документ
            public bool topDirection; // true - есть направление от документа в качестве источника наверх
            public bool downDirection;// true - есть направление от документа в качестве источника вниз
        }
        /// <summary>
        /// обобщенный список для объектов Direction
        /// </summary>
        private System.Collections.Generic.List<Direction> directionList;
        /// <summary>
        /// обобщенный список для объектов TreeDocumentViewItem
        /// </summary>
        static private System.Collections.Generic.List<TreeDocumentViewItem> listTreeItems;
        /// <summary>
        /// экземпляр объект корневого узла на форме "Навигатор"
        /// </summary>
        static private TreeDocumentViewItem rootTreeItem;

        #endregion

        private void setTopDirection(document doc)
        {
            if(doc == null)
                return;

            bool bSet = false;
            foreach(Direction item in directionList)
            {
                if(item.doc == doc)
                {
                    bSet = true;
                    item.topDirection = true;
                    break;
                }
            }
            if(!bSet)
            {
                Direction tmpDirection = new Direction() { doc = doc, downDirection = false, topDirection = true };
                directionList.Add(tmpDirection);
            }
        }
        private void setDownDirection(document doc)
        {
            if(doc == null)
                return;

            bool bSet = false;
            foreach(Direction item in directionList)
            {
                if(item.doc == doc)
                {
                    bSet = true;
                    item.downDirection = true;
                    break;
                }
            }
            if(!bSet)
            {
                Direction tmpDirection = new Direction() {doc = doc, downDirection = true, topDirection = false};
                directionList.Add(tmpDirection);
            }
        }
        private bool isTopDirection(document doc)
        {
            if(doc == null)
                return false;

            bool bGet = false;
            foreach(Direction item in directionList)
            {
                if(item.doc == doc)
                {
                    bGet = item.topDirection;
                    break;
                }
            }
            return bGet;
        }
        private bool isDownDirection(document doc)
        {
            if(doc == null)
                return false;

            bool bGet = false;
            foreach(Direction item in directionList)
                if(item.doc == doc)
                {
                    bGet = item.downDirection;
                    break;
                }
            return bGet;
        }
        /// <summary>
        /// открытое свойство для получения корневого узла на форме "Навигатор"
        /// </summary>
        public TreeNode rootTreeNode
        {
            get
            {
                return treeNode;
            }
        }
        /// <summary>
        /// открытое свойство для получения или установки целого числа (по-умолчанию), задающего подход, который задает количество циклов перебора объектов.
        /// Рекурсия останавливается, когда один из накапливаемых объектов документов достигает такого числа циклов 
        /// </summary>
        public int DeepRecurseInterrupt
        {
            get
            {
                return deepRecurseInterrupt;
            }
            set
            {
                deepRecurseInterrupt = value;
            }
        }
        /// <summary>
        /// открытое свойство для назначения коннектора к БД
        /// </summary>
        public MapTestLinqDataContext DataContext
        {
            set
            {
                db = value;
            }
            get
            {
                return db;
            }
        }
        private DocumentViewItem CreateItem(document doc, bool default_doc)
        {
            DocumentViewItem viewDocument = new DocumentViewItem()
            {
                Document = doc,
                IsDefaultDocument = default_doc,
            };
            return viewDocument;
        }
        private TreeDocumentViewItem CreateTreeDocumentViewItem(TreeDocumentViewItem parent, document doc, bool default_doc)
        {
            DocumentViewItem item = CreateItem(doc, default_doc);
            TreeDocumentViewItem treeItem = new TreeDocumentViewItem();
            treeItem.parent = parent;
            treeItem.item = item;
            treeItem.children = new TreeDocumentViewItem[] {};

            AddChild(parent, treeItem, true);
            return treeItem;
        }
        private DocumentViewItem CopyItem(DocumentViewItem item)
        {
            DocumentViewItem new_item = new DocumentViewItem()
            {
                Document = item.Document,
                IsDefaultDocument = item.IsDefaultDocument,
            };
            return new_item;
        }
        private void AddChild(TreeDocumentViewItem parent, TreeDocumentViewItem child, bool bAddToList)
        {
            if(child == null) return;

            if(parent != null)
            {
                Array.Resize(ref parent.children, parent.children.Length + 1);
                parent.children[parent.children.Length - 1] = child;
            }
            if(bAddToList)
            {
                if(listTreeItems != null)
                    listTreeItems.Add(child);
            }
        }
        private TreeDocumentViewItem CopyTreeItem(TreeDocumentViewItem treeItem)
        {
            ++iteration_count;
            if(iteration_count > deepRecurseInterrupt) return null;

            TreeDocumentViewItem newTreeItem = new TreeDocumentViewItem()
            {
                 parent = rootTreeItem,
                 item = CopyItem(treeItem.item),
                 children = new TreeDocumentViewItem[] {}
            };
            if(listTreeItems != null)
                listTreeItems.Add(newTreeItem);

            TreeDocumentViewItem new_child;
            foreach(TreeDocumentViewItem child in treeItem.children)
            {
                new_child = CopyTreeItem(child);
                if(new_child != null)
                    new_child.parent = newTreeItem;
                AddChild(newTreeItem, new_child, true);
            }
            return newTreeItem;
        }
        private TreeDocumentViewItem findFirstTreeDocumentViewItem(document doc)
        {
            if(listTreeItems == null) return null;

            TreeDocumentViewItem treeDocument = null;
            foreach(TreeDocumentViewItem treeItem in listTreeItems)
            {
                if(treeItem.item.Document == doc)
                {
                    treeDocument = treeItem;
                    break;
                }
            }
            return treeDocument;
        }
        private void RemoveMarkedForDeleteItems()
        {
            int count = listTreeItems.Count;
            int i = 0;
            while(i < count)
            {
                TreeDocumentViewItem tmpTreeItem = listTreeItems.ElementAt(i);
                if(tmpTreeItem.item_for_delete)
                {
                    listTreeItems.RemoveAt(i);
                    --count;
                }
                else ++i; 
            }
        }
        private void RemoveChild(TreeDocumentViewItem TreeItem, document child)
        {
            int index = -1;

            for(int i = 0; i < TreeItem.children.Length; ++i)
            {
                if(TreeItem.children[i].item.Document == child)
                {
                    index = i;
                    break;
                }
            }

            if(index == -1) return;

            for(int j = index; j < TreeItem.children.Length - 1; ++j)
                TreeItem.children[j] = TreeItem.children[j + 1];
            Array.Resize<TreeDocumentViewItem>(ref TreeItem.children, TreeItem.children.Length - 1);
        }
        private bool IsDocumentChildForParent(TreeDocumentViewItem parent, document doc)
        {
            bool bFind = false;
            foreach(TreeDocumentViewItem child in parent.children)
            {
                if(child.item.Document == doc)
                {
                    bFind = true;
                    break;
                }
            }
            return bFind;
        }
        private void AddParent(document parent_doc, document current_doc, bool default_doc)
        {
            if(current_doc == null) return;

            TreeDocumentViewItem treeDocument = findFirstTreeDocumentViewItem(current_doc);

            bool bAddNewTreeItemToTreeList = false;
            if(treeDocument == null)
            {
                treeDocument = CreateTreeDocumentViewItem(rootTreeItem, current_doc, false);
                bAddNewTreeItemToTreeList = true; 
            }
            treeDocument.item.IsDefaultDocument = default_doc;

            if(parent_doc == null)
            {
                if(bAddNewTreeItemToTreeList) // не добавляем в список listTreeItems
                {
                    bAddNewTreeItemToTreeList = false;
                    return;
                }
                else
                    CopyTreeItem(treeDocument); //  добавляет 
                return;
            }

            int count_trees = listTreeItems.Count;
            for(int i = 0; i < count_trees; ++i)
            {
                TreeDocumentViewItem item = listTreeItems[i];
                if(item.parent != null && item.parent.item.Document == parent_doc && item.item.Document == current_doc)
                {
                    item.item.IsDefaultDocument = default_doc;
                    continue;
                }
                else if(item.item.Document == parent_doc)
                {
                    if(IsDocumentChildForParent(item, current_doc))
                        item.item.IsDefaultDocument = default_doc;
                    else if(bAddNewTreeItemToTreeList)
                    {
                        bAddNewTreeItemToTreeList = false;
                        AddChild(item, treeDocument, false);
                        continue;
                    }
                    else
                        AddChild(item, CopyTreeItem(treeDocument), false);
                }
            }
            return;
        }
        private TreeNode BuildNodes()
        {
            TreeNode rootTreeNode = new TreeNode();
            rootTreeNode.Text = "\\";

            rootTreeItem.treeNode = rootTreeNode;

            BuildNodes(rootTreeItem);

            return rootTreeNode;
        }
        private void BuildNodes(TreeDocumentViewItem tree)
        {
            foreach(TreeDocumentViewItem item in tree.children)
            {
                if(item.treeNode == null)
                {
                    item.treeNode = new TreeNode();
                    item.treeNode.Tag = item.item.Document; //сохраняем ссылку на документ, к которому относится данный тэг
                    StringBuilder SB = new StringBuilder();
                    if(item.item.IsDefaultDocument)
                        SB.Append("(*)");
                    if(item.item.Document != null)
                    {
                        SB.Append(item.item.Document.enterprise.Trim()).Append(" ");
                        SB.Append(item.item.Document.kindDocument.ToString()).Append(" ");
                        SB.Append(item.item.Document.number.Trim()).Append(" ");
                        SB.Append(item.item.Document.date.ToString());
                    }
                    item.treeNode.Text = SB.ToString();
                    tree.treeNode.Nodes.Add(item.treeNode);
                    BuildNodes(item);
                }
            }
        }
        public void AddDocument(document doc)
        {
            iteration_count = 0;

            if(listTreeItems == null)
                listTreeItems = new System.Collections.Generic.List<TreeDocumentViewItem>();
            else
                listTreeItems.Clear();

            if(rootTreeItem == null)
            {
                rootTreeItem = new TreeDocumentViewItem();
                rootTreeItem.parent = null;
                rootTreeItem.children = new TreeDocumentViewItem[] {};
                rootTreeItem.item.Document = null;
                rootTreeItem.item.IsDefaultDocument = false;
            }
            else
                rootTreeItem.children = new TreeDocumentViewItem[] {};

            directionList = new System.Collections.Generic.List<Direction>();
            AddDocument(doc, true);
            foreach(TreeDocumentViewItem item in listTreeItems)
            {
                if(item.item.Document != null)
                {
                    if(item.item.Document == doc)
                        item.item.IsDefaultDocument = true;
                    else
                        item.item.IsDefaultDocument = false;
                }
            }

            treeNode = BuildNodes();
        }
        private void AddDocument(document doc, bool bFirst)
        {
            iteration_count++;
            if(iteration_count > deepRecurseInterrupt)
                return;

            IEnumerable<document> childs = ClassWorkWithDB.getChildDocuments(db, doc);
            IEnumerable<document> parents = ClassWorkWithDB.getParentDocuments(db, doc);
            if(parents.Count() != 0)
            {
                foreach(document parent in parents)
                {
                    if(!isTopDirection(parent))
                    {
                        setTopDirection(parent);
                        AddDocument(parent, false);
                        AddParent(parent, doc, bFirst);
                    }
                }
            }
            else
                AddParent(null, doc, bFirst);

            foreach(document child in childs)
            {
                if(!isDownDirection(child))
                {
                    setDownDirection(child);
                    AddParent(doc, child, false);
                    AddDocument(child, false);
                }
            }
        }
    }
}
