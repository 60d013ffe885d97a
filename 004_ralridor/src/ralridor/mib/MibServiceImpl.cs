/*
 * Builds a MibBase by running input streams through the ANTLR MibLexer and MibParser and reports
 * the outcome to a MibListener. Three public readMib overloads gather streams from classpath
 * resources, from local files, or from two FTP downloads wrapped in DecryptStream. All of them
 * feed the same private parseStream, which fills one shared base that starts with a single object
 * labelled Root. Callers must invoke setMibListener before any readMib, because every path ends in
 * either mibResult or mibError on that listener.
 */
using System;
using System.IO;
using System.Text;
using System.Runtime.CompilerServices;
using Console = System.Console;

namespace ralridor.mib
{
    /// <summary>
    /// <para>Interface for using the MIB Parser.</para>
    /// <para>There are two ways to call a MIB parsing, use one and only one :</para>
    ///	<ul>
    /// <li> the hard way :readMib(objectFilePath, attributeFilePath)   :only for file in the same platform</li>
    /// <li> the soft way : readMib(ip1, ip2, ftpLogin, ftpPassword)     : only for reading system files</li>
    /// </ul>
    /// <para>This interface uses listener design pattern.</para>
    /// </summary>
    public class MibServiceImpl : global::java.lang.Object, MibComponent, MibService
    {
        private global::org.apache.commons.logging.Log log;
        private MibListener mibListener;
        /// <summary>
        /// Both wrappers are created by the constructor and can be replaced through setFileWrapper
        /// and setResourcesWrapper; the resource and file-path overloads open their streams through
        /// them.
        /// </summary>
        private global::ralridor.javawrapper.FileWrapper files;
        private global::ralridor.javawrapper.ResourcesWrapper resources;
        /// <summary>
        /// Joined by plain concatenation to attributsFile or objectsFile in the FTP overload, so
        /// the prefix must end with a path separator.
        /// </summary>
        private string MIBPath;
        private string attributsFile;
        private string objectsFile;
        private string attributsFileZipped;
        private string objectsFileZipped;

		public MibServiceImpl()
		    : base()
		{
			this.log = global::org.apache.commons.logging.LogFactory.getLog(global::java.lang.Object.instancehelper_getClass(this));
			this.files = new global::ralridor.javawrapper.FileWrapper();
			this.resources = new global::ralridor.javawrapper.ResourcesWrapper();
			MIBPath = "/usr2/oneshot/mtcl/";
			attributsFile = "attr.cry";
			objectsFile = "object.cry";
			attributsFileZipped = "attr.cry.Z";
			objectsFileZipped = "object.cry.Z";
		}

		/// <summary>Read from a list of mibs, this function creat a MibBase object and passes it to the listener. In fact this function call a parser juste like &lt;C> lex/flex program.
		/// </summary>
		public virtual void readMib(string name, object context, global::java.util.List streams)
		{
            // Every stream in the list is parsed into one shared base, in iteration order.
            global::java.util.Iterator iterator = streams.iterator();
			MibBase mibBase = (new MibBase()).addObject((new MibObject()).setClassLabel("Root"));
			// A null value means no stream has failed yet. With an empty list the loop is skipped,
			// and mibResult receives a base that holds only the Root object.
			string error = (string) null;
            while (iterator.hasNext())
            {
                // The cast assumes each element is an InputStream; any other exception, a cast
                // failure included, is not caught and leaves the method without notifying the
                // listener.
                global::java.io.InputStream stream = (global::java.io.InputStream) iterator.next();
                try
                {
                    parseStream(mibBase, stream);
                    continue;
                }
                catch (global::java.io.IOException ex)
                {
                    // A failure does not stop the loop, and only the last message is kept. For
                    // example, if streams 1 and 3 of three fail, stream 2 is still parsed and the
                    // error reported is stream 3's.
                    error = ex.toString();
                    continue;
                }
                catch (global::org.antlr.runtime.RecognitionException ex)
                {
                    error = ex.toString();
                    continue;
                }
            }
			// The result is all or nothing: after any failure the partly filled base is dropped
			// and only the error text reaches the listener.
			if (error == null)
				this.mibListener.mibResult(name, context, mibBase);
			else
			{
				this.log.error((object) new global::java.lang.StringBuilder().append("readMib failed (").append(error).append(") : name=").append(name).toString());
				this.mibListener.mibError(name, context, error);
			}
		}

		/// <summary>Parses one input stream into the given MibBase.
		/// </summary>
		private void parseStream(MibBase mibBaseIn, global::java.io.InputStream reader)
		{
            // Pipeline: raw stream, then ANTLRInputStream, then MibLexer, then CommonTokenStream,
            // then MibParser. The token source is attached before the parser is built so the
            // parser has tokens to pull.
            global::org.antlr.runtime.ANTLRInputStream antltMibInput = new global::org.antlr.runtime.ANTLRInputStream(reader);
		    MibLexer mibLexer = new MibLexer(antltMibInput);
		    global::org.antlr.runtime.CommonTokenStream antlrTokenStream = new global::org.antlr.runtime.CommonTokenStream();

		    antlrTokenStream.setTokenSource ( mibLexer );
		    
			MibParser mibParser = new MibParser( antlrTokenStream );
			
			// load the base
			mibParser.setMibBase ( mibBaseIn );
			mibParser.parseStream ( );
			
			// The parser reports failure through a flag on the base, not by throwing, so this
			// check turns the flag into a RecognitionException that the caller's catch records.
			if (mibBaseIn.hasParsingFailed() )
			{
				this.log.error((object)"parseStream failed.");
				throw new global::org.antlr.runtime.RecognitionException();
			}
		}

		public virtual void setMibListener(MibListener mibListener)
		{
		    this.mibListener = mibListener;
		}

		public virtual void setFileWrapper(global::ralridor.javawrapper.FileWrapper files)
		{
            this.files = files;
		}

		public virtual void setResourcesWrapper(global::ralridor.javawrapper.ResourcesWrapper resources)
		{
		    this.resources = resources;
		}

		/// <summary>Simple readMib when direct input Stream are classpath resources.
		/// </summary>
		public virtual void readMib(string name, object context)
		{
		    // Attribute definitions are queued before object definitions, so attr.def is always
		    // parsed first.
		    global::java.util.LinkedList collection = new global::java.util.LinkedList();
			collection.add((object)this.resources.getResourceAsStream("/attr.def"));
			collection.add((object)this.resources.getResourceAsStream("/object.def"));
			readMib(name, context, collection);
		}

		/// <summary>Simple readMib for using MIB in 2 mibs files
		/// </summary>
		public virtual void readMib(string name, object context, string objectFilePath, string attributeFilePath)
		{
		    // The attribute file is opened and queued before the object file, even though
		    // objectFilePath comes first in the parameter list.
		    global::java.util.LinkedList collection = new global::java.util.LinkedList();
            try
            {
                collection.add((object)this.files.createFileInputStream(attributeFilePath));
                collection.add((object)this.files.createFileInputStream(objectFilePath));
                readMib(name, context, collection);
            }
            catch (Exception ex)
            {
                // Reached when opening a file throws. In that case readMib is never called and
                // nothing is parsed.
                this.log.error((object)new global::java.lang.StringBuilder().append("readMib failed (").append(global::java.lang.Throwable.instancehelper_toString(ex)).append(") : name=").append(name)
                    .append(", objectFilePath=").append(objectFilePath).append(", attributeFilePath=")
                    .append(attributeFilePath).toString());
                this.mibListener.mibError(name, context, global::java.lang.Throwable.instancehelper_toString(ex));
            }
            finally
            {
                // Closes every stream that was queued, on success and on failure alike. Close
                // errors are swallowed so that one failing close does not stop the rest.
                global::java.util.Iterator streamIterator = collection.iterator();
                while (streamIterator.hasNext())
                {
                    try
                    {
                        ((global::java.io.InputStream) streamIterator.next()).close();
                    }
                    catch (global::java.io.IOException)
                    {
                    }
                }
            }
		}

		/// <summary>Simple readMib for either EMACSX
		/// </summary>
		public virtual void readMib(string name, object context, string ip1, string ip2, string ftpLogin, string ftpPassword)
		{
		    // Builds its own Root-seeded base and calls parseStream directly, bypassing the list
		    // overload with its collect-and-continue behaviour.
		    MibBase mibBase = (new MibBase()).addObject((new MibObject()).setClassLabel("Root"));
		    FtpSession ftpSession = new FtpSession(ip1, ip2, ftpLogin, ftpPassword);
		    try
		    {
		        // A fresh session is opened and closed around each download, and the attribute
		        // file is parsed before the object file, each decrypted through DecryptStream.
		        ftpSession.openSession();
		        parseStream(mibBase, new DecryptStream(ftpSession.getFile(MIBPath + attributsFile)));
		        ftpSession.closeSession();
		        ftpSession.openSession();
		        parseStream(mibBase, new DecryptStream(ftpSession.getFile(MIBPath + objectsFile)));
		        ftpSession.closeSession();
		        // Reached only after both files parse. Any exception along the way skips it and
		        // goes to mibError instead, so the listener never receives a half-built base.
		        this.mibListener.mibResult(name, context, mibBase);
		    }
		    catch (Exception ex)
		    {
		        this.log.error((object)("readMib failed (" + global::java.lang.Throwable.instancehelper_toString(ex) + ") : name=" + name));
		        this.mibListener.mibError(name, context, global::java.lang.Throwable.instancehelper_toString(ex));
		    }
		}
	}
}
