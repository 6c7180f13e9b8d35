// Stand-in for the maker's messaging, data layer and status map libraries
// (Braroro.Elvovia.TC.Libs.Messaging, .DataLayer.*, .StatusMap): the interfaces that the adapter
// calls, and small working implementations that keep everything in local files.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;
using Braroro.Elvovia.TC.Libs.Abstractions.DataPersistence;
using Braroro.Elvovia.TC.Libs.DataModels;
using Braroro.Elvovia.TC.Libs.DataModels.Topology;

namespace Braroro.Elvovia.TC.Libs.Messaging
{
    public interface IMessageBroker
    {
        bool Send(string queue, object message);
    }

    /// <summary>Writes each message as one JSON line to a file named after the queue.</summary>
    public class FileMessageBroker : IMessageBroker
    {
        private readonly string folder;

        public FileMessageBroker(string folder) => this.folder = folder;

        public bool Send(string queue, object message)
        {
            JsonLines.Append(Path.Combine(this.folder, queue + ".jsonl"), message);
            return true;
        }
    }
}

namespace Braroro.Elvovia.TC.Libs.DataLayer.Measuring
{
    public interface IMeasurementAgent
    {
        void Insert(Measurement measurement);
    }

    /// <summary>Appends each measurement as one JSON line to a file.</summary>
    public class FileMeasurementAgent : IMeasurementAgent
    {
        private readonly string path;

        public FileMeasurementAgent(string path) => this.path = path;

        public void Insert(Measurement measurement) => JsonLines.Append(this.path, measurement);
    }
}

namespace Braroro.Elvovia.TC.Libs.Abstractions.DataPersistence
{
    /// <summary>Keeps the rows in a JSON-lines file, so they outlive a restart.</summary>
    public class JsonLinesRepository<T> : IRepository<T>
    {
        private readonly string path;

        public JsonLinesRepository(string path) => this.path = path;

        public IEnumerable<T> GetAll() => JsonLines.Read<T>(this.path);

        public void Add(T item) => JsonLines.Append(this.path, item);
    }

    public static class JsonLines
    {
        private static readonly object FileLock = new object();

        public static readonly JsonSerializerOptions Options = new JsonSerializerOptions
        {
            PropertyNameCaseInsensitive = true,
            Converters = { new JsonStringEnumConverter() }
        };

        public static void Append(string path, object item)
        {
            string line = JsonSerializer.Serialize(item, item.GetType(), Options);
            lock (FileLock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                File.AppendAllText(path, line + Environment.NewLine);
            }
        }

        public static List<T> Read<T>(string path)
        {
            lock (FileLock)
            {
                if (!File.Exists(path)) return new List<T>();
                return File.ReadLines(path).Where(l => l.Trim().Length > 0).Select(l => JsonSerializer.Deserialize<T>(l, Options)).ToList();
            }
        }
    }
}

namespace Braroro.Elvovia.TC.Libs.DataLayer.Topology
{
    public interface ITopologyAgent
    {
        (List<Arc>, List<ArcGeometry>) SelectArcs();
    }

    /// <summary>One arc of the network file: its code, uid and points as [latitude, longitude].</summary>
    public class NetworkArc
    {
        public long Code { get; set; }
        public string Uid { get; set; }
        public List<double[]> Points { get; set; }

        public static List<NetworkArc> Load(string path) =>
            JsonSerializer.Deserialize<List<NetworkArc>>(File.ReadAllText(path), JsonLines.Options);
    }

    /// <summary>Reads the arcs and their geometries from the network file.</summary>
    public class NetworkTopologyAgent : ITopologyAgent
    {
        private readonly string networkFile;

        public NetworkTopologyAgent(string networkFile) => this.networkFile = networkFile;

        public (List<Arc>, List<ArcGeometry>) SelectArcs()
        {
            List<NetworkArc> arcs = NetworkArc.Load(this.networkFile);
            return (arcs.Select(a => new Arc { Code = a.Code }).ToList(),
                arcs.Select(a => new ArcGeometry
                {
                    Code = a.Code,
                    Geometries = a.Points.Select(p => new Point { Latitude = p[0], Longitude = p[1] }).ToList()
                }).ToList());
        }
    }
}

namespace Braroro.Elvovia.TC.Libs.StatusMap
{
    using Braroro.Elvovia.TC.Libs.DataLayer.Topology;

    public interface IStatusMap
    {
        IStatusMapTable<ArcStatus> Arc { get; }
    }

    public interface IStatusMapTable<T>
    {
        IEnumerable<T> GetAll();
    }

    public class ArcStatus
    {
        public long Code { get; set; }
        public string Uid { get; set; }
    }

    /// <summary>The status map of the arcs in the network file, read anew on each call.</summary>
    public class NetworkStatusMap : IStatusMap, IStatusMapTable<ArcStatus>
    {
        private readonly string networkFile;

        public NetworkStatusMap(string networkFile) => this.networkFile = networkFile;

        public IStatusMapTable<ArcStatus> Arc => this;

        public IEnumerable<ArcStatus> GetAll() => NetworkArc.Load(this.networkFile).Select(a => new ArcStatus { Code = a.Code, Uid = a.Uid });
    }
}
