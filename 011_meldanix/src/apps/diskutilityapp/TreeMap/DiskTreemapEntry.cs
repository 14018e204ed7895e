using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Drawing;
using meldanix.apps.diskutilityapp;


namespace meldanix.apps.diskutilityapp.TreeMap
{
    /// <summary>
    /// TreeMap entry holder class this class describes one single directory or a single file as an 
    /// entry for the data structure of the treemap.
    /// </summary>
    public class DiskTreemapEntry : TreemapEntry
    {

        //we provide an walker to reprenset our treemap
        //so we should give some hidden internal data
        private static Dictionary<string, DriveStatistics.DirectoryDetail> cacheShadow;
        private System.IO.FileSystemInfo entity = null;
        private DriveStatistics.DirectoryDetail entityDetail = null;
        private fType type;
        private int level;
        private long size = 0;
        private long childcount = 0;
        private List<DiskTreemapEntry> childs = null;


        private bool disposed = false; 

        /// <summary>
        /// create a new entry from the cache for the root of the tree
        /// </summary>
        /// <param name="cache">cache created by the filesize scanner</param>
        /// <param name="root">root directoyr of this tree only used for cache lookup</param>
        public DiskTreemapEntry(Dictionary<string, DriveStatistics.DirectoryDetail> cache, string root)
        {
            // The cache is static, so building a root entry replaces the lookup for every entry,
            // including those of an earlier tree. Directory entries need it set first, or the
            // lookup in fillDirectoryEntry fails on null.
            cacheShadow = cache;
            level = 0;
            type = fType.Directory;
            fillDirectoryEntry(root);
        }

        /// <summary>
        /// create a new entry that describes a directory.
        /// </summary>
        /// <param name="directoryName">name of the directory to create the directory node from.</param>
        /// <param name="level">level under root directory = deepness of the tree.</param>
        public DiskTreemapEntry(string directoryName, int level)
        {
           
            this.level = level;
            type = fType.Directory;
            fillDirectoryEntry(directoryName);
            

        }

        /// <summary>
        /// Create a new entry that describes a File. a file can not have any childs
        /// so it is just a leaf node. If it is alone in its parent and only one node
        /// exists too it is a special case. And should be handled different.
        /// </summary>
        /// <param name="entity">FileInfo to create the node from</param>
        /// <param name="level">level under root directory = deepness of the tree.</param>
        public DiskTreemapEntry(FileInfo entity, int level)
        {
            this.level = level;
            type = fType.File;
            this.entity = (System.IO.FileSystemInfo)entity;
            this.entityDetail = null;
            // A missing file keeps its entity but reports size 0.
            if (entity != null)
            {
                if (entity.Exists)
                {
                    size = entity.Length;
                    childcount = 0;
                }
            }
        }
        /// <summary>clean up resources.</summary>
        public void Dispose() {
            // Only marks the entry disposed; no resources are released, and repeated calls do
            // nothing.
            if (disposed == false)
            {
                disposed = true;
            }
        }

        /// <summary>
        /// fill the content of this treemap entry directory node
        /// </summary>
        /// <param name="directoryName">name of directory to fill</param>
        private void fillDirectoryEntry(string directoryName)
        {
            // A directory missing from the cache keeps size 0, childcount 0 and a null entity, so
            // it shows an empty name and no children.
            if (cacheShadow.ContainsKey(directoryName))
            {
                
                entityDetail = cacheShadow[directoryName];
                entity = new DirectoryInfo(directoryName);
                // A cached path that is gone from disk keeps its cached size but gets no entity,
                // so Childs returns an empty list.
                if (entity.Exists == false)
                {
                    entity = null;
                }
                size = entityDetail.treefilesize;
                // Counts the whole subtree, not direct children: 3 files and 2 folders anywhere
                // below gives 5.
                childcount = entityDetail.treefilecount + entityDetail.treedirectorycount;
            }
        }



        /// <summary>Returns the name of this entry.</summary>
        public virtual string Name
        {
            get
            {
                if (entity == null)
                    return "";
                return entity.Name;
            }
        }

        /// <summary>Returns the full file path of this entry.</summary>
        public virtual string FullName
        {
            get
            {
                if (entity == null)
                    return "";
                return entity.FullName;
            }
        }

        /// <summary>Returns the file size of this entry.</summary>
        public virtual long Size
        {
            get { return size;  }
        }

        /// <summary>Returns the filling color for this entry.</summary>
        public virtual Color Filling
        {
            get { return DiskHelper.getColor(level, FullName);  }
        }

        /// <summary>Gets the level in the hierarchy that this entry belongs to.</summary>
        public virtual int Level
        {
            get { return level;  }
        }

        /// <summary>Returns the type of this file entry.</summary>
        public virtual fType Type
        {
            get 
            {
                return type;
            }
            
        }

        /// <summary>Returns a list of child entries if this is a directory entry.
        /// <returns>A list of child entries, or an empty list if this is not a directory.</returns>
        /// </summary>
        public virtual System.Collections.ICollection Childs
        {
            get
            {
                //return the already built list
                if (childs != null)
                {
                    // Children are built once and cached, so later changes on disk are not
                    // reflected in this entry.
                    return childs;
                }
                else
                    childs = new List<DiskTreemapEntry>();

                //if this is a file or has no entity retunr an empty child list
                if (type == fType.File || entity == null)
                {
                    return childs;
                }

                

                //if this is a directory recalculate the childs
                //and return them

                try 
                {
                    //add all directories first
                    foreach (DirectoryInfo d in ((DirectoryInfo)entity).GetDirectories())
                    {
                        // Directories go in before files, each one level deeper; directory sizes
                        // come from the shared cache, file sizes from disk.
                        childs.Add(new DiskTreemapEntry(d.FullName, level + 1));
                    }
                    //add all files
                    foreach (FileInfo f in ((DirectoryInfo)entity).GetFiles())
                    {
                        childs.Add(new DiskTreemapEntry(f, level + 1));
                    }

                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }


                // If listing throws IOException or UnauthorizedAccessException, the entries added
                // before the failure are returned and stay cached.
                return childs;

 
            }
        }

        /// <summary>Gets the info text for this entry that is shown as a tooltip.</summary>
        public virtual string ToolTipText
        {
            get
            {
                
                

                if (entity != null)
                {
                    
                    if (type == fType.File)
                    {
                       
                        // The access time is shown in UTC, not local time.
                        return entity.Name + Environment.NewLine + DiskHelper.niceBytes(size) + Environment.NewLine + entity.LastAccessTimeUtc;
                    }
                    else
                    {
                        // A directory gets a non-null entity only after a cache hit, so
                        // entityDetail is always set on this branch.
                        return entity.Name + Environment.NewLine + DiskHelper.niceBytes(size) + Environment.NewLine + "enthält " + (entityDetail.treefilecount+entityDetail.treedirectorycount);
                    }
                }
                return "";
            }
        }

        /// <summary>Returns this entry's name.</summary>
        public override string ToString()
        {
            if (this.entity == null)
            {
                // Unlike Name, which returns an empty string, this falls back to the resource text
                // when there is no entity.
                return ((string)ResourceStrings.EmptyEntryText());
            }
            else
            {
                return entity.Name;
            }

        }
    }
}
