namespace ralridor.acse
{
  using Log = org.apache.commons.logging.Log;
  using LogFactory = org.apache.commons.logging.LogFactory;

  using Aarq = ralridor.acse.protocol.Aarq;
  using AeQualifier = ralridor.acse.protocol.AeQualifier;
  using ApduChoice = ralridor.acse.protocol.ApduChoice;
  using ApplicationContextName = ralridor.acse.protocol.ApplicationContextName;
  using AssociationInformation = ralridor.acse.protocol.AssociationInformation;
  using AttributeValueAssertion = ralridor.acse.protocol.AttributeValueAssertion;
  using RelativeDistinguishedName = ralridor.acse.protocol.RelativeDistinguishedName;
  using Apdu = ralridor.acse.protocol.Apdu;
  using Asn1Object = ralridor.asn1.Asn1Object;
  using Dhs3Listener = ralridor.dhs3.Dhs3Listener;
  using Dhs3Problem = ralridor.dhs3.Dhs3Problem;
  using Dhs3Service = ralridor.dhs3.Dhs3Service;

  /// <summary> Perform the connection establishment to an ACSE enabled server. The
  /// object also manage the disconnection.
  /// <p>
  /// AcseServiceImpl is designed to perform the Full Established Connection
  /// State Management and to achieve ACSE connection precedures.
  /// </summary>
  /// <version>  V2.1
  /// 
  /// </version>

  public class AcseServiceImpl : Dhs3Listener, AcseComponent, AcseService
  {
  	/// <summary> Local variables.</summary>

  	private Log log;
  	private Dhs3Service dhs3Service;
  	private AcseListener acseListener;
  	private AcseBuilder builder;
  	private AcseParser parser;
  	/// <summary>
  	/// Per-name connection records. A name with no state is treated as unknown by every method
  	/// below.
  	/// </summary>
  	private Associations associations;


  	/// <summary> Constructor</summary>
    public AcseServiceImpl() {
      // The logger is keyed by the runtime class, so subclasses log under their own name.
      log = LogFactory.getLog(java.lang.Object.instancehelper_getClass(this));
      builder = new AcseBuilder();
      parser = new AcseParser();
      // Builder, parser and associations get defaults. dhs3Service and acseListener have none and
      // must be wired before connect or any callback, or the calls throw NullReferenceException.
      associations = new Associations();
    }
  	
  	/*
  	 * AcseComponent interface.
  	 */
  	
    /// <summary> Wire Dhs3 service.
    /// 
    /// * @param dhs3Service
    /// *            DHS3 service.
    /// </summary>
    public virtual void setDhs3Service(Dhs3Service dhs3Service)
    {
      this.dhs3Service = dhs3Service;
    }

    /// <summary> Wire ACSE listener.
    /// 
    /// * @param acseListener
    /// *            ACSE listener.
    /// </summary>
    public virtual void setAcseListener(AcseListener acseListener)
    {
      this.acseListener = acseListener;
    }

    /// <summary> Set the ACSE builder.
    /// 
    /// </summary>
    /// <param name="builder">ACSE builder.</param>

    public virtual void setAcseBuilder(AcseBuilder builder) {
      this.builder = builder;
    }
    
    /// <summary> Set the ACSE parser.
    /// 
    /// </summary>
    /// <param name="parser">ACSE parser.</param>

    public virtual void setAcseParser(AcseParser parser) {
      this.parser = parser;
    }
    
    /// <summary> Set the associations.
    /// 
    /// </summary>
    /// <param name="associations">Associations.</param>

    public virtual void setAssociations(Associations associations) {
      this.associations = associations;
    }

    /*
     * AcseService interface.
     */

    /// <summary> Establish a connection. When completed, the listener will get a
    /// "connected(String, Integer)" event, if an error occured, the service
    /// will send a "disconnected(String, AcseProblem)" event to the
    /// listener.
    /// 
    /// It is possible to set in associationInformation.external
    /// its own ASN.1 data like EventForwardingAttributes or
    /// FilterDiscriminatorAttributes.
    /// 
    /// * @param name
    ///            The name of the connection.
    /// 
    /// * @param hostname
    ///            Hostname of the ACSE server.
    /// 
    /// * @param port
    ///            Port of the ACSE server.
    /// 
    /// * @param timeout
    ///            Timeout.
    /// 
    /// * @param associationInformation
    ///            ASN.1 data sent as external association information.
    /// </summary>

    public virtual void connect(string name, string hostname, int port, int timeout, Asn1Object associationInformation)
    {
  	  // The record is created before dhs3Service.connect, because connected() looks the name up
  	  // and ignores names it cannot find. A name already present is only warned about, never
  	  // reconnected.
  	  AcseState state = associations.getState(name);
      if (state == null) {
        associations.create(name, associationInformation);
        dhs3Service.connect(name, hostname, port, timeout);
      } else {
        log.warn("Connect on already open connection: " + name + ", state=" + state + ", hostname=" + hostname + ", port=" + port);
      }
    }

    /// <summary> Close the specified connection.
    /// 
    /// </summary>
    /// <param name="name">The name of the connection.</param>

		public virtual void disconnect(string name) {
      // Only the transport is asked to close. The record is removed later, when disconnected() is
      // called back.
      AcseState state = associations.getState(name);
      if (state != null) {
        dhs3Service.disconnect(name);
      } else {
        log.warn("Disconnect on unknown connection: " + name);
      }
    }

    /// <summary> Send data on the connection.
    /// 
    /// </summary>
    /// <param name="name">The name of the connection.</param>
    /// <param name="data">The ASN1 data to send.</param>

    public virtual void send(string name, Asn1Object data) {
      log.trace("--> send ");
      AcseState state = associations.getState(name);
      // Data goes out only in Ready. Sends made while Connecting or Connected are dropped with a
      // warning, not queued.
      if (state == AcseState.Ready) {
        dhs3Service.send(name, data);
      } else {
        log.warn("Send failed on not Ready connection: " + name + ", state=" + state);
      }
    }

    /*
     * Dhs3Listener interface.
     */

    /// <summary> Called on connection established.
    /// 
    /// @param name The name of the connection.
    /// 
    /// @param port The local port.
    /// </summary>
    public virtual void connected(string name, int port) {
      AcseState state = associations.getState(name);
      if (state == AcseState.Connecting) {
      	// Create the event forwarding and filter discriminator id
        string eventsRoutingDiscriminatorId = name + "/" + port;
        try {
          eventsRoutingDiscriminatorId = java.net.InetAddress.getLocalHost().getHostAddress() + "/" + port;
        } catch (System.Exception) {
          // UnknownHostException
        }
        // Stored so that acseListener.connected later receives this same id.
        associations.setEventsRoutingDiscriminatorId(name,eventsRoutingDiscriminatorId);

        // Build ACSE request
        Aarq aarq = new Aarq();
        aarq.setApplicationContextName(new ApplicationContextName().setObjectIdentifier(new int[]{2, 9, 0, 0, 2}));
        aarq.setCalledAeQualifier(new AeQualifier().setForm1(new RelativeDistinguishedName().addAttributeValueAssertion(new AttributeValueAssertion().setType(89).setAssertion("0-0-0"))));
	      // For example, this gives "nm1/40001|@ACAPI-FM".
	      aarq.setCallingApTitle(eventsRoutingDiscriminatorId + "|@ACAPI-FM");

        // Without association information from connect, the [30] field is not sent.
        if (associations.getAssociationInformation(name) != null) {
          aarq.setAssociationInformation(new AssociationInformation().addExternal(associations.getAssociationInformation(name)));
        }

        Asn1Object aarqApdu = builder.build(aarq);
        if (aarqApdu != null) {
          dhs3Service.send(name, aarqApdu);
          // The state moves only after the request is sent. If the build fails, the record stays
          // in Connecting and no disconnect is issued.
          associations.updateState(name, AcseState.Connected);
        } else {
          log.warn("Failed to build Association request on " + name);
        }
      } else {
        // Duplicate or late transport callbacks are ignored.
        log.debug("Connected on not connecting connection: " + name + ", state=" + state);
      }
    }

    /// <summary> Disconnected from the acse server on a specific connection.
    /// 
    /// </summary>
    /// <param name="name">The name of the connection.</param>
    /// <param name="problem">The cause of the disconnection.</param>

    public virtual void disconnected(string name, Dhs3Problem problem) {
      AcseState state = associations.getState(name);
      if (state != null) {
        // The record is removed before the listener is notified, so the listener can call connect
        // with the same name from inside its callback.
        associations.remove(name);
        // Unmapped or null problems reach the listener as null.
        acseListener.disconnected(name, convertProblem(problem));
      } else {
        log.debug("Disconnected on unknown connection: " + name + ", problem=" + problem);
      }
    }
    /// <summary>
    /// Maps each Dhs3Problem to the AcseProblem of the same name. Any value not listed, or null,
    /// gives null.
    /// </summary>
    private AcseProblem convertProblem(Dhs3Problem problem) {
      if (problem != null) {
        if (problem == Dhs3Problem.ConnectionClosed) return AcseProblem.ConnectionClosed;
        if (problem == Dhs3Problem.ConnectionFailed) return AcseProblem.ConnectionFailed;
        if (problem == Dhs3Problem.UnknownHost) return AcseProblem.UnknownHost;
        if (problem == Dhs3Problem.UnknownConnection) return AcseProblem.UnknownConnection;
        if (problem == Dhs3Problem.SlaveConnection) return AcseProblem.SlaveConnection;
        if (problem == Dhs3Problem.None) return AcseProblem.None;
      }
      return null;
    }

    /// <summary> Called on data received from the acse server on a specific
    /// connection.
    /// 
    /// </summary>
    /// <param name="name">The name of the connection.</param>
    /// <param name="data">The received ASN1 data.</param>

    public virtual void received(string name, Asn1Object data) {
      log.trace("--> received ");
      // Only Ready connections pass data up, unparsed. In Connected, the first APDU must parse as
      // an AARE.
      AcseState state = associations.getState(name);
      if (state != null) {
        if (data != null) {
          if (state == AcseState.Connected) {
            // The AARE's contents are not examined, so any AARE moves the connection to Ready.
            Apdu apdu = parser.parseApdu(data);
            if (apdu != null) {
              if (apdu.getChoice() == ApduChoice.Aare) {
                // Ready is set before notifying, so the listener may call send() from inside
                // connected().
                associations.updateState(name, AcseState.Ready);
                //Notify upper layer
                acseListener.connected(name, associations.getEventsRoutingDiscriminatorId(name));
              } else {
                // The connection stays Connected and open; the next received APDU is parsed again.
                log.warn("Unexpected received while connecting: " + name + ", state=" + state);
              }
            } else {
              log.warn("Failed to parse Acse response while connecting: " + name + ", state=" + state);
            }
          } else if (state == AcseState.Ready) {
            // pass up the stack
            acseListener.received(name, data);
          } else {
            log.warn("Unexpected received: " + name + ", state=" + state);
          }
        } else {
          log.warn("Received null data on " + name + ", state=" + state);
        }
      } else {
        log.warn("Received on unknown connection: " + name);
      }
    }

    /// <summary> Called on Dhs3 service shutdown request. Not Used at the moment.
    /// 
    /// </summary>

    public virtual void shutdown()
    {
    }
  }

} // ralridor.acse
