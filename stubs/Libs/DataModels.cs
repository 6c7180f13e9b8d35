// Stand-in for the maker's Braroro.Elvovia.TC.Libs.DataModels library: the measurement and topology
// models that the adapter builds and reads.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Braroro.Elvovia.TC.Libs.DataModels
{
    public enum MeasurementType { MicroAbsoluteTrafficFlow }

    public enum DataSourceType { External }

    public enum SampleType { Speed }

    public enum SampleUnitType { KmH }

    public class Measurement
    {
        public string AssociatedAsset { get; set; }
        public DateTime MeasurementTime { get; set; }
        public MeasurementType Type { get; set; }
        public List<Sample> Samples { get; set; }
    }

    public class Sample
    {
        public DataSource Origin { get; set; }
        public SampleTypeInfo Type { get; set; }
        public double Value { get; set; }
        public DateTime SampleTime { get; set; }
        public double Accuracy { get; set; }
        public int Period { get; set; }
        public List<Parameter> Parameters { get; set; }
    }

    public class DataSource
    {
        public DataSourceType Type { get; set; }
        public string Owner { get; set; }
    }

    public class SampleTypeInfo
    {
        public SampleTypeInfo(SampleType type, SampleUnitType unit)
        {
            this.Type = type;
            this.Unit = unit;
        }

        public SampleType Type { get; }
        public SampleUnitType Unit { get; }
    }

    public class Parameter
    {
        public string Key { get; set; }
        public object Value { get; set; }
    }

    public class MeasurementCollection
    {
        public MeasurementCollection()
        {
        }

        public MeasurementCollection(IEnumerable<Measurement> items) => this.Items = items.ToList();

        public List<Measurement> Items { get; set; }
    }

    /// <summary>
    /// Measurements as a table: one row per measurement, its (single) sample spread over the columns.
    /// </summary>
    public class MeasurementMatrix
    {
        public string[] Columns { get; } =
            { "AssociatedAsset", "MeasurementTime", "Type", "SampleType", "Unit", "Value", "Accuracy", "SampleTime", "Period", "Parameters" };
        public List<object[]> Rows { get; } = new List<object[]>();

        /// <summary>Splits the collection into matrices of at most batchSize rows.</summary>
        public static IEnumerable<MeasurementMatrix> FromMeasurements(MeasurementCollection collection, int batchSize)
        {
            foreach (Measurement[] chunk in collection.Items.Chunk(batchSize))
            {
                var matrix = new MeasurementMatrix();
                foreach (Measurement m in chunk)
                {
                    Sample s = m.Samples.First();
                    matrix.Rows.Add(new object[] { m.AssociatedAsset, m.MeasurementTime, m.Type.ToString(), s.Type.Type.ToString(), s.Type.Unit.ToString(),
                        s.Value, s.Accuracy, s.SampleTime, s.Period, s.Parameters.ToDictionary(p => p.Key, p => p.Value) });
                }
                yield return matrix;
            }
        }
    }

    public class MeasurementMatrixCollection
    {
        public MeasurementMatrixCollection(IEnumerable<MeasurementMatrix> matrices) => this.Matrices = matrices.ToList();

        public List<MeasurementMatrix> Matrices { get; }
    }
}

namespace Braroro.Elvovia.TC.Libs.DataModels.Topology
{
    public class Arc
    {
        public long Code { get; set; }
    }

    public class ArcGeometry
    {
        public long Code { get; set; }
        public List<Point> Geometries { get; set; }
    }

    public class Point
    {
        public double Latitude { get; set; }
        public double Longitude { get; set; }
    }
}
