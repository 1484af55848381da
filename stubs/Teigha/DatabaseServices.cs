// Stand-in for the Teigha database layer: a drawing is a plain text file, one entity a line, its
// handle in hex and its position x,y,z (for example "1A 2.5,4,0").
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Runtime.InteropServices;
using Teigha.Geometry;
using Teigha.Runtime;

namespace Teigha.DatabaseServices
{
    public sealed class Database
    {
        private TransactionManager m_TransactionManager;

        /// <summary>The drawing's entities by id, each with its position.</summary>
        public Dictionary<ObjectId, Point3d> Entities { get; } = new Dictionary<ObjectId, Point3d>();

        public TransactionManager TransactionManager
        {
            get
            {
                if (m_TransactionManager == null)
                    m_TransactionManager = new TransactionManager(Marshal.AllocHGlobal(1), false);
                return m_TransactionManager;
            }
        }

        /// <summary>
        /// Reads a text file of "handle x,y,z" lines in this stub, where Teigha reads a binary DWG
        /// file.
        /// </summary>
        public void ReadDwgFile(string fileName)
        {
            foreach (string line in File.ReadAllLines(fileName))
            {
                string[] parts = line.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length == 0)
                    continue;
                string[] xyz = parts[1].Split(',');
                Entities[new ObjectId(long.Parse(parts[0], NumberStyles.HexNumber))] = new Point3d(
                    double.Parse(xyz[0], CultureInfo.InvariantCulture),
                    double.Parse(xyz[1], CultureInfo.InvariantCulture),
                    double.Parse(xyz[2], CultureInfo.InvariantCulture));
            }
        }

        /// <summary>
        /// Writes the same text lines in this stub, where Teigha writes a DWG file.
        /// </summary>
        public void SaveAs(string fileName)
        {
            List<string> lines = new List<string>();
            foreach (KeyValuePair<ObjectId, Point3d> entity in Entities)
                lines.Add(string.Format(CultureInfo.InvariantCulture, "{0:X} {1},{2},{3}",
                    entity.Key.Handle, entity.Value.X, entity.Value.Y, entity.Value.Z));
            File.WriteAllLines(fileName, lines);
        }
    }

    public class TransactionManager : RXObject
    {
        protected internal TransactionManager(IntPtr unmanagedObject, bool autoDelete)
            : base(unmanagedObject, autoDelete)
        {
        }
    }

    /// <summary>The id of an entity: its handle.</summary>
    public struct ObjectId
    {
        public ObjectId(long handle)
        {
            Handle = handle;
        }

        public long Handle { get; }
    }

    public struct FullSubentityPath
    {
    }

    public class ResultBuffer : IDisposable
    {
        public void Dispose()
        {
        }
    }
}
