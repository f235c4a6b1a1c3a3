/*
 * Line-based TCP command server. Start opens a listener on every interface at the given port and
 * starts a thread running Run, which accepts connections and gives each one its own RPCWorker
 * thread. A worker reads tab-separated lines and splits each into a command and arguments. It
 * hands these to the subclass's Process, which replies through WriteResponse, WriteData,
 * WriteError and WriteEOD. Stop closes the listener, aborts the accept thread, raises OnStopEvent
 * so every subscribed worker aborts, and then calls OnStopped.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.IO;

namespace DHOAgent
{
  public abstract class RPCServer
  {
    internal int port;
    private TcpListener listener;
    private Thread thread;
    private bool running;
    /// <summary>
    /// Each accepted worker subscribes its OnStop here and unsubscribes when its connection ends.
    /// </summary>
    internal event DelegateUtils.Callback OnStopEvent;

    public abstract void OnStarted();
    public abstract void OnStopped();
    public abstract void Process(RPCWorker worker, String command, String[] args);

    public bool IsAlive
    {
      get { return thread.IsAlive; }
    }

    public RPCServer(int port)
    {
      this.port = port;
    }

    public void Run()
    {
      OnStarted();

      // A SocketException, such as the one AcceptTcpClient throws when Stop closes the listener,
      // ends the loop.
      while (running)
      {
        try
        {
          TcpClient client = listener.AcceptTcpClient();
          RPCWorker worker = new RPCWorker(client, this);
          worker.thread = new Thread(new ThreadStart(worker.Process));
          OnStopEvent += new DelegateUtils.Callback(worker.OnStop);
          worker.thread.Start();
        }
        catch (SocketException e)
        {
          Logger.Ignore(e);
          break;
        }
      }
    }

    public bool Start()
    {
      if (running) return false;

      // This is set before the listener opens, so a second Start call returns false. Each failure
      // path resets it so Start can be tried again.
      running = true;

      try
      {
        listener = new TcpListener(IPAddress.Any, port);
        listener.Start();
      }
      catch (Exception e)
      {
        Logger.Ignore(e);
        running = false;
        return false;
      }

      try
      {
        thread = new Thread(new ThreadStart(Run));
        thread.Start();
      }
      catch (Exception e)
      {
        Logger.Ignore(e);
        running = false;
        listener.Stop();
        return false;
      }

      return true;
    }

    public void Stop()
    {
      if (!running) return;

      try
      {
        if (listener != null) listener.Stop();
      }
      catch (Exception e)
      {
        Logger.Ignore(e);
      }

      try
      {
        if (thread != null) thread.Abort();
      }
      catch (Exception e)
      {
        Logger.Ignore(e);
      }

      if (OnStopEvent != null) OnStopEvent();

      OnStopped();

      running = false;
    }
  }

  public class RPCWorker
  {
    private TcpClient client;
    internal StreamWriter writer;
    private RPCServer server;
    internal Thread thread;

    internal RPCWorker(TcpClient client, RPCServer server)
    {
      this.client = client;
      this.server = server;
    }

    public void OnStop()
    {
      thread.Abort();
    }

    public void WriteResponse()
    {
      Logger.Debug("RPC >>> 200");
      writer.WriteLine("200");
      writer.Flush();
    }

    public void WriteError(String errorCode)
    {
      Logger.Debug("RPC >>> " + errorCode);
      writer.WriteLine(errorCode);
    }

    /// <summary>
    /// Each argument is preceded by a tab, so data lines always begin with one. Example:
    /// WriteData(1, "x") writes "\t1\tx".
    /// </summary>
    public void WriteData(params object[] args)
    {
      var sb = new System.Text.StringBuilder();
      for (var i = 0; i < args.Length; i++)
      {
        sb.Append("\t");
        sb.Append(args[i].ToString());
      }
      var s = sb.ToString();
      Logger.Debug("RPC >>> " + s);
      writer.WriteLine(s);
    }

    /// <summary>
    /// An empty line marks the end of a data block.
    /// </summary>
    public void WriteEOD()
    {
      Logger.Debug("RPC >>> (EOD)");
      writer.WriteLine();
      writer.Flush();
    }

    public void Process()
    {
      // Sends time out after 10 seconds and reads after 5 minutes of silence. A timeout throws
      // inside the read loop, and the catch then ends the connection.
      client.SendTimeout = 10000;
      client.ReceiveTimeout = 300000;

      NetworkStream stream = client.GetStream();
      var reader = new StreamReader(stream);
      writer = new StreamWriter(stream);

      try
      {
        var line = "";

        while ((line = reader.ReadLine()) != null)
        {
          Logger.Debug("RPC <<< " + line);

          // Empty lines and lines starting with a tab (the shape of data lines) are skipped.
          if (line.Length == 0 || line[0] == '\t') continue;

          var pos = line.IndexOf('\t');
          String command;
          String[] args;
          // Example: "GET\ta\tb" gives command "GET" and args {"a", "b"}, while "PING" gives an
          // empty args array.
          if (pos > 0)
          {
            command = line.Substring(0, pos);
            args = line.Substring(pos + 1).Split(StringUtils.DELIMITER_TAB, StringSplitOptions.None);
          }
          else
          {
            command = line;
            args = new String[] { };
          }

          if (command == "QUIT") break;

          server.Process(this, command, args);
          // Flushing after every command sends any WriteData or WriteError output that the handler
          // did not flush itself.
          writer.Flush();
        }
      }
      catch (Exception e)
      {
        Logger.Ignore(e);
      }
      finally
      {
        // This runs on QUIT, at end of stream or after an error. It closes the connection and
        // removes this worker from OnStopEvent, so Stop no longer aborts it.
        stream.Close();
        client.Close();
        server.OnStopEvent -= new DelegateUtils.Callback(OnStop);
        Thread.CurrentThread.Abort();
      }
    }
  }
}
