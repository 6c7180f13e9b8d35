// Stand-in for the maker's Braroro.Elvovia.TC.Libs.Abstractions library: only the members that the
// adapter calls, written from its callers.
using Microsoft.Extensions.Hosting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Braroro.Elvovia.TC.Libs.Abstractions.Logging;
using Braroro.Elvovia.TC.Libs.Abstractions.Util;

namespace Braroro.Elvovia.TC.Libs.Abstractions
{
    public static class Clock
    {
        public static DateTime Now => DateTime.UtcNow;
    }
}

namespace Braroro.Elvovia.TC.Libs.Abstractions.Logging
{
    public static class Logger
    {
        public static void Info(string message) => Write("INFO", message);

        public static void Error(string message) => Write("ERROR", message);

        private static void Write(string level, string message) => Console.WriteLine($"{DateTime.UtcNow:O} {level} {message}");
    }
}

namespace Braroro.Elvovia.TC.Libs.Abstractions.Extensions
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<IEnumerable<T>> Batch<T>(this IEnumerable<T> source, int size) => source.Chunk(size);
    }
}

namespace Braroro.Elvovia.TC.Libs.Abstractions.Config
{
    /// <summary>Names the configuration section that a config class is bound from.</summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class ConfigSectionAttribute : Attribute
    {
        public ConfigSectionAttribute(string name) => this.Name = name;

        public string Name { get; }
    }
}

namespace Braroro.Elvovia.TC.Libs.Abstractions.Util
{
    public class TimerOptions
    {
        public TimeSpan DueTime { get; set; }
        public TimeSpan Period { get; set; }
    }
}

namespace Braroro.Elvovia.TC.Libs.Abstractions.ServiceHosting
{
    /// <summary>
    /// A hosted service whose work runs in OnTimerElapsed on a timer, one tick at a time; a tick
    /// that throws is logged and the next tick still comes.
    /// </summary>
    public abstract class HostedServiceBase : BackgroundService
    {
        private readonly CancellationTokenSource stopping = new CancellationTokenSource();

        protected void StartTimer(TimerOptions options)
        {
            CancellationToken token = this.stopping.Token;
            Task.Run(async () =>
            {
                try
                {
                    await Task.Delay(options.DueTime, token);
                    while (!token.IsCancellationRequested)
                    {
                        try
                        {
                            this.OnTimerElapsed(null);
                        }
                        catch (Exception e)
                        {
                            Logger.Error($"Timer tick failed: {e}");
                        }
                        await Task.Delay(options.Period, token);
                    }
                }
                catch (OperationCanceledException)
                {
                }
            });
        }

        protected abstract void OnTimerElapsed(object state);

        public override Task StopAsync(CancellationToken cancellationToken)
        {
            this.stopping.Cancel();
            return base.StopAsync(cancellationToken);
        }
    }
}

namespace Braroro.Elvovia.TC.Libs.Abstractions.DataPersistence
{
    public interface IRepository<T>
    {
        IEnumerable<T> GetAll();
        void Add(T item);
    }
}

namespace Braroro.Elvovia.TC.Libs.Abstractions.Rest
{
    public interface IRestClient
    {
    }
}

namespace Braroro.Elvovia.TC.Libs.Abstractions.Rest
{
    /// <summary>The feed service takes a rest client and does not use it.</summary>
    public class RestClient : IRestClient
    {
    }
}
