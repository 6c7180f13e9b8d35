/*
 * Polls a traffic flow service on a timer, turns each returned element into speed measurements and
 * delivers them either straight to a measurement agent or through a message broker queue.
 * ExecuteAsync only starts the timer, and OnTimerElapsed does all the work. On each run, every
 * element's Openlr string is resolved to arc ids through the decoder, and each arc id is mapped to
 * an asset uid through the status map. Elements are handled in groups, and each group is built and
 * delivered before the next one starts. All configuration is read from IAdapterConfig on every
 * run.
 */
using Microsoft.Extensions.Hosting;
using Braroro.Elvovia.TC.Libs.Abstractions;
using Braroro.Elvovia.TC.Libs.Abstractions.Extensions;
using Braroro.Elvovia.TC.Libs.Abstractions.Logging;
using Braroro.Elvovia.TC.Libs.Abstractions.ServiceHosting;
using Braroro.Elvovia.TC.Libs.DataLayer.Measuring;
using Braroro.Elvovia.TC.Libs.DataModels;
using Braroro.Elvovia.TC.Libs.Messaging;
using Braroro.Elvovia.TC.Libs.StatusMap;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Config;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.TomTomDecodeOpenlr;
using Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter.Service.TomTomTrafficFlow;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Braroro.Elvovia.TC.Omnia.TomTomIntermediateTrafficAdapter {
    /// <summary>
    /// Represents the core service component
    /// </summary>
    /// <seealso cref="HostedServiceBase" />
    internal class CoreService : HostedServiceBase {
        #region Private Fields

        private readonly IAdapterConfig config;

        private readonly IMessageBroker messageBroker;

        private readonly IMeasurementAgent measurementAgent;

        private readonly IStatusMap statusMap;

        private readonly ITomTomTrafficFlowService tomTomTrafficFlowService;

        private readonly ITomTomDecodeOpenlr tomTomDecodeOpenlr;
        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Only config and messageBroker are checked for null and throw ArgumentNullException; the
        /// other dependencies are stored as given and first used when the timer fires.
        /// </summary>
        public CoreService(IAdapterConfig config, IMessageBroker messageBroker, IStatusMap statusMap, ITomTomTrafficFlowService tomTomTrafficFlowService,  ITomTomDecodeOpenlr tomTomDecodeOpenlr, IMeasurementAgent measurementAgent) {
            this.config = config ?? throw new ArgumentNullException(nameof(config));
            this.messageBroker = messageBroker ?? throw new ArgumentNullException(nameof(messageBroker));
            this.statusMap = statusMap;
            this.tomTomTrafficFlowService = tomTomTrafficFlowService;
            this.tomTomDecodeOpenlr = tomTomDecodeOpenlr;
            this.measurementAgent = measurementAgent;
        }
        #endregion Public Constructors

        #region Protected Methods

        /// <summary>
        /// Executes the hosted service
        /// </summary>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>
        /// A <see cref="Task"></see> that represents the asynchronous operation
        /// </returns>
        protected override Task ExecuteAsync(CancellationToken cancellationToken) {
            // When the adapter is disabled no timer is started, so OnTimerElapsed never runs and
            // the service finishes at once.
            if (!this.config.Enabled)
                return Task.CompletedTask;

            // The returned task completes immediately; the periodic work is left to the timer
            // started here.
            this.StartTimer(this.config.Timer);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Handles one polling run: it fetches all elements, resolves them to arcs and builds
        /// measurements, then delivers each group according to BypassQueue, BatchSize and
        /// SendMatrixMeasurement.
        /// </summary>
        protected override void OnTimerElapsed(object state) {
            List<Models.TrafficFlowElement> elements = this.tomTomTrafficFlowService.GetTomTomData();
            // The time is taken once, so every measurement and sample produced in this run shares
            // the same MeasurementTime and SampleTime.
            DateTime now = Clock.Now;
            // The arc lookup is rebuilt on every run, keyed by the integer Code. ToDictionary
            // throws if two arcs share a code, which aborts the whole run.
            Dictionary<int, string> assetsMap = this.statusMap.Arc.GetAll().ToDictionary(k => (int)k.Code, v => v.Uid);
            Logger.Info($"Start to analyse {elements.Count} elements");

            int chunkNumber = 0;
            // Each group yielded by Batch(3000) gets its own MeasurementCollection, which is
            // delivered before the next group is read.
            foreach (IEnumerable<Models.TrafficFlowElement> elementBatch in elements.Batch(3000)) {
                MeasurementCollection measurementCollection = new MeasurementCollection {
                    Items = new List<Measurement>()
                };

                Logger.Info($"Iteration: {chunkNumber}");
                foreach (var item in elementBatch) {
                    // If the decoder returns null or an empty list, the element is logged and
                    // produces no measurement.
                    List<int> arcs = this.tomTomDecodeOpenlr.TryCachedOmniaArcId(item.Openlr);
                    if (arcs == null || !arcs.Any()) {
                        Logger.Info($"From {item.Openlr} string, arcIds is null or empty");
                        continue;
                    }

                    if (arcs.Contains(0)) {
                        Logger.Info($"Openlr {item.Openlr} skipped");
                    }

                    // One element can produce several measurements, one per mapped arc. For
                    // example, arcs [12, 40] where only 12 is in assetsMap give one measurement
                    // for arc 12's uid and an error log for 40.
                    foreach (int arcId in arcs) {
                        if(!assetsMap.TryGetValue(arcId,out string arcUid)) {
                            Logger.Error($"misalignment beetween itineroDb and IStatusmap. Cannot find {arcId} -- skipped");
                            continue;
                        }

                        // The uid is lowercased. The speed, confidence, configured period and
                        // SystemId parameter are copied into a single speed sample in km/h.
                        Measurement measurement = new Measurement {
                            AssociatedAsset = arcUid.ToLower(),
                            MeasurementTime = now,
                            Type = MeasurementType.MicroAbsoluteTrafficFlow,
                            Samples = new List<Sample> {
                                new Sample {
                                    Origin = new DataSource { Type = DataSourceType.External, Owner = "TomTomIntermediateTrafficAdapter" },
                                    Type = new SampleTypeInfo(SampleType.Speed, SampleUnitType.KmH),
                                    Value = item.AverageSpeedKmph,
                                    SampleTime = now,
                                    Accuracy = item.Confidence,
                                    Period = this.config.PeriodMeasurement,
                                    Parameters = new List<Parameter> {
                                        new Parameter { Key = "SystemId", Value = this.config.SystemId }
                                    }
                                }
                            }
                        };

                        measurementCollection.Items.Add(measurement);
                    }
                }

                // In bypass mode each measurement is inserted one at a time through the
                // measurement agent, and the message broker is not used for this group.
                if (this.config.BypassQueue) {
                    foreach (Measurement m in measurementCollection.Items) {
                        this.measurementAgent.Insert(m);
                    }
                } else {
                    // When BatchSize is zero or negative and the queue is not bypassed, this
                    // group's measurements are built but not delivered.
                    if (this.config.BatchSize > 0) {
                        if (this.config.SendMatrixMeasurement) {
                            // Measurements are grouped into matrices using BatchSize, and each
                            // matrix is sent alone in its own MeasurementMatrixCollection. A log
                            // line is written only when Send returns true.
                            foreach (MeasurementMatrix matrix in MeasurementMatrix.FromMeasurements(measurementCollection, this.config.BatchSize)) {
                                if (this.messageBroker.Send(this.config.MeasurementQueue, new MeasurementMatrixCollection(new[] { matrix }))) {
                                    Logger.Info($"insert matrix {matrix.Rows.Count} rows inside {this.config.MeasurementQueue} queue");
                                }
                            }
                        } else {
                            // Without matrices, the measurements are split into BatchSize-sized
                            // collections and sent one message per collection.
                            foreach (IEnumerable<Measurement> batch in measurementCollection.Items.Batch(this.config.BatchSize)) {
                                if (this.messageBroker.Send(this.config.MeasurementQueue, new MeasurementCollection(batch))) {
                                    Logger.Info($"insert {measurementCollection.Items.Count} inside {this.config.MeasurementQueue} queue");
                                }
                            }
                        }
                    }
                }

                chunkNumber++;
            }

            Logger.Info($"end to analyse {elements.Count} elements");
        }
        #endregion Protected Methods

    }
}
