using System.Configuration;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;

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
            return fabryka.CreateChannel();
        }
    }
}
