using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml;
using System.Xml.Serialization;

namespace NfzeWUS
{
    /// <summary>
    /// Writes and reads the proxies' message contracts (session/authToken headers, body members) as
    /// XmlSerializerFormat describes them. Mono's WCF, which runs the program, skips the headers of
    /// XmlSerializer message contracts and writes body members without their namespace, so the eWUŚ
    /// endpoints in the configuration take this behaviour (behaviorConfiguration="ewus").
    /// </summary>
    public class XmlMessageContractBehavior : BehaviorExtensionElement, IEndpointBehavior
    {
        public override Type BehaviorType { get { return typeof(XmlMessageContractBehavior); } }

        protected override object CreateBehavior() { return new XmlMessageContractBehavior(); }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
            foreach (var operation in endpoint.Contract.Operations)
            {
                var method = endpoint.Contract.ContractType.GetMethod(operation.Name);
                var clientOperation = clientRuntime.Operations[operation.Name];
                clientOperation.Formatter = new Formatter(clientOperation.Action, method.GetParameters()[0].ParameterType, method.ReturnType);
                clientOperation.SerializeRequest = clientOperation.DeserializeReply = true;
            }
        }

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters) { }
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher) { }
        public void Validate(ServiceEndpoint endpoint) { }

        private class Formatter : IClientMessageFormatter
        {
            private static readonly Dictionary<FieldInfo, XmlSerializer> serializers = new Dictionary<FieldInfo, XmlSerializer>();
            private readonly string _action;
            private readonly Type _requestType;
            private readonly Type _replyType;

            public Formatter(string action, Type requestType, Type replyType)
            {
                _action = action;
                _requestType = requestType;
                _replyType = replyType;
            }

            public Message SerializeRequest(MessageVersion version, object[] parameters)
            {
                var request = parameters[0];
                var message = Message.CreateMessage(version, _action, new Body(request, bodyMembers(_requestType)));
                foreach (var field in _requestType.GetFields())
                {
                    var header = field.GetCustomAttribute<MessageHeaderAttribute>();
                    if (header != null && field.GetValue(request) != null)
                        message.Headers.Add(new Header(field.Name, header.Namespace, toElement(field, header.Namespace, field.GetValue(request))));
                }
                return message;
            }

            public object DeserializeReply(Message message, object[] parameters)
            {
                var reply = Activator.CreateInstance(_replyType);
                foreach (var field in _replyType.GetFields())
                {
                    var header = field.GetCustomAttribute<MessageHeaderAttribute>();
                    var index = header == null ? -1 : message.Headers.FindHeader(field.Name, header.Namespace);
                    if (index >= 0)
                        field.SetValue(reply, serializer(field, header.Namespace).Deserialize(message.Headers.GetReaderAtHeader(index)));
                }
                if (message.IsEmpty) return reply;
                var reader = message.GetReaderAtBodyContents();
                foreach (var field in bodyMembers(_replyType))
                {
                    var ns = field.GetCustomAttribute<MessageBodyMemberAttribute>().Namespace;
                    if (reader.MoveToContent() == XmlNodeType.Element && reader.IsStartElement(field.Name, ns))
                        field.SetValue(reply, serializer(field, ns).Deserialize(reader));
                }
                return reply;
            }

            private static IEnumerable<FieldInfo> bodyMembers(Type type)
            {
                return type.GetFields().Where(f => f.GetCustomAttribute<MessageBodyMemberAttribute>() != null)
                    .OrderBy(f => f.GetCustomAttribute<MessageBodyMemberAttribute>().Order);
            }

            internal static XmlSerializer serializer(FieldInfo field, string ns)
            {
                lock (serializers)
                {
                    XmlSerializer s;
                    if (!serializers.TryGetValue(field, out s))
                        serializers[field] = s = new XmlSerializer(field.FieldType, new XmlRootAttribute(field.Name) { Namespace = ns });
                    return s;
                }
            }

            private static XmlElement toElement(FieldInfo field, string ns, object value)
            {
                var doc = new XmlDocument();
                using (var writer = doc.CreateNavigator().AppendChild())
                    serializer(field, ns).Serialize(writer, value, new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty }));
                return doc.DocumentElement;
            }
        }

        private class Header : MessageHeader
        {
            private readonly string _name;
            private readonly string _namespace;
            private readonly XmlElement _element;

            public Header(string name, string ns, XmlElement element)
            {
                _name = name;
                _namespace = ns;
                _element = element;
            }

            public override string Name { get { return _name; } }
            public override string Namespace { get { return _namespace; } }

            protected override void OnWriteStartHeader(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                writer.WriteStartElement(_name, _namespace);
                foreach (XmlAttribute attribute in _element.Attributes)
                    if (attribute.Prefix != "xmlns" && attribute.Name != "xmlns") attribute.WriteTo(writer);
            }

            protected override void OnWriteHeaderContents(XmlDictionaryWriter writer, MessageVersion messageVersion)
            {
                foreach (XmlNode node in _element.ChildNodes) node.WriteTo(writer);
            }
        }

        private class Body : BodyWriter
        {
            private readonly object _request;
            private readonly IEnumerable<FieldInfo> _members;

            public Body(object request, IEnumerable<FieldInfo> members) : base(true)
            {
                _request = request;
                _members = members;
            }

            protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
            {
                foreach (var field in _members)
                {
                    var value = field.GetValue(_request);
                    if (value != null)
                        Formatter.serializer(field, field.GetCustomAttribute<MessageBodyMemberAttribute>().Namespace)
                            .Serialize(writer, value, new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty }));
                }
            }
        }
    }
}
