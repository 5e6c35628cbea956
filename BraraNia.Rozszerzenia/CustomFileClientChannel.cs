using System.Configuration;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.Threading;

namespace BraraNia.Rozszerzenia
{
    /// <summary>
    /// Creates WCF channels of contract T to the client endpoint that a configuration file other than
    /// the program's own names, with the binding configured there.
    /// </summary>
    public class CustomFileClientChannel<T>
    {
        private readonly ChannelFactory<T> fabryka;

        public CustomFileClientChannel(string plikKonfiguracji)
        {
            var mapa = new ExeConfigurationFileMap { ExeConfigFilename = plikKonfiguracji };
            var konfiguracja = ConfigurationManager.OpenMappedExeConfiguration(mapa, ConfigurationUserLevel.None);
            var serviceModel = ServiceModelSectionGroup.GetSectionGroup(konfiguracja);

            string kontrakt = ContractDescription.GetContract(typeof(T)).ConfigurationName;
            ChannelEndpointElement endpoint = serviceModel.Client.Endpoints.Cast<ChannelEndpointElement>()
                .First(e => e.Contract == kontrakt);

            BindingCollectionElement wiazania = serviceModel.Bindings[endpoint.Binding];
            var binding = (Binding)System.Activator.CreateInstance(wiazania.BindingType);
            IBindingConfigurationElement ustawienia = wiazania.ConfiguredBindings
                .FirstOrDefault(b => b.Name == endpoint.BindingConfiguration);
            ustawienia?.ApplyConfiguration(binding);

            fabryka = new ChannelFactory<T>(binding, new EndpointAddress(endpoint.Address));
        }

        public T CreateChannel()
        {
            return (T)new KanalBezKontekstu(fabryka.CreateChannel()).GetTransparentProxy();
        }

        /// <summary>
        /// Makes each call of the channel with no synchronization context. Under Mono a synchronous call made
        /// on a thread holding the Windows Forms context can wait for work queued to that same thread (seen:
        /// calls from click handlers timing out after a minute).
        /// </summary>
        private class KanalBezKontekstu : RealProxy
        {
            private readonly T kanal;

            public KanalBezKontekstu(T kanal) : base(typeof(T))
            {
                this.kanal = kanal;
            }

            public override IMessage Invoke(IMessage wiadomosc)
            {
                var wywolanie = (IMethodCallMessage)wiadomosc;
                SynchronizationContext kontekst = SynchronizationContext.Current;
                SynchronizationContext.SetSynchronizationContext(null);
                try
                {
                    object wynik = wywolanie.MethodBase.Invoke(kanal, wywolanie.Args);
                    return new ReturnMessage(wynik, null, 0, wywolanie.LogicalCallContext, wywolanie);
                }
                catch (TargetInvocationException x)
                {
                    return new ReturnMessage(x.InnerException, wywolanie);
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(kontekst);
                }
            }
        }
    }
}
