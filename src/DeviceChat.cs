using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using BelroLix.Chat;

namespace BelroLix
{
    public class DeviceChat
    {
        private IDeviceTransport transport;
        private System.Windows.Forms.Form parrent;

        ConcurrentQueue<ChatTask> tasks = new ConcurrentQueue<ChatTask>();
        private readonly System.Threading.SemaphoreSlim exchange = new System.Threading.SemaphoreSlim(1);

        public DeviceChat(System.Windows.Forms.Form parrentForm, IDeviceTransport transport)
        {
            this.transport = transport;
            this.parrent = parrentForm;

            // The worker loop is started here and runs for the life of the process; it is never
            // awaited or stopped.
            Work();
        }

        public System.Windows.Forms.Form Parrent
        {
            set { parrent = value; }
        }

        public IDeviceTransport Transport
        {
            get { return transport; }
        }

        public void AddTask(ChatTask task)
        {
            tasks.Enqueue(task);
        }

        public void Clear()
        {
            ChatTask task = null;
            // Draining the queue drops pending tasks without calling their callbacks; a task
            // already running is not affected.
            while (tasks.TryDequeue(out task))
                ;
        }

        /// <summary>
        /// задача работы с устройством, производится каждые 100мс 
        /// </summary>
        public async void Work()
        {
            while (true)
            {
                // The pause happens only when the queue is empty; queued tasks then run one after
                // another, each awaited before the next is dequeued.
                if (tasks.Count == 0)
                    await Task.Delay(100);

                // ChatTask is used as an out variable here, so each dequeued task is run in order
                // before the next.
                while (tasks.TryDequeue(out ChatTask task))
                {
                    await RunTask(task);
                }

            }
        }

        private async Task RunTask(ChatTask task)
        {
            try
            {
                foreach (var container in task.commands)
                {
                    ContainerEntity cmd = new ContainerEntity(container.type, container.cmd);
                    // A null ack means the timeout elapsed or no reply matched, and the callback
                    // then gets timeoutError.
                    ContainerEntityAck ack = await SendMsg(cmd);

                    string sTemp = Encoding.ASCII.GetString(container.cmd); //отладка
                    if (container.callback != null)
                    {
                        // Callbacks run on the parent form's thread through Invoke, so they may
                        // touch controls; RunTask waits for each one to finish.
                        parrent.Invoke(new Action(() =>
                        {
                            if (ack != null)
                            {
                                container.callback?.Invoke(ack.data, TransferError.success);
                            }
                            else
                            {
                                container.callback?.Invoke(null, TransferError.timeoutError);
                            }
                        }));
                    }
                }
                //завершение задачи
                parrent.Invoke(new Action(() =>
                {
                    task.taskEndCallback?.Invoke(task);
                }));
            }
            catch
            {
                // A command that throws ends its task, but the end callback still runs, so callers
                // waiting for it are not left waiting; with no live parent form no one waits.
                if (parrent != null && parrent.IsHandleCreated)
                    parrent.BeginInvoke(new Action(() => task.taskEndCallback?.Invoke(task)));
            }
        }

        /// <summary>
        /// Open connection with device. If NOT open - open
        /// </summary>
        /// <returns>Open success</returns>
        public bool Open()
        {
            return transport.Open();
        }

        public (string cmd, string param, byte[] data) ParseCommandString(byte[] data)
        {
            if (data == null)
            {
                return ("", "", Encoding.ASCII.GetBytes(""));
            }

            //Строка вида BTADDR=906F1AC19DA1; 
            //Удаляем Terminated Null Bytes и пробелы от начала и конца строки
            var commandLine = Encoding.Default.GetString(data)
                .Trim('\0', ' ')
                .TrimEnd(';');

            //Делим строку по знаку '='
            string[] arguments = commandLine.Split(new char[] { '=' }, 2);

            /*
            * Пример полученной строки
            * argument[0] = BTADDR
            * argument[1] = 906F1AC19DA1
             */

            if (arguments.Length == 2)
            {
                // The value part goes back as ASCII bytes and the param part is always empty. A
                // line with no '=' yields all empty results.
                return (arguments[0], "", Encoding.ASCII.GetBytes(arguments[1]));
            }
            else
            {
                return ("", "", Encoding.ASCII.GetBytes(""));
            }
        }

        public (string cmd, byte[] data) ParseCommandJson(byte[] data)
        {
            if (data == null)
            {
                return ("", Encoding.UTF8.GetBytes(""));
            }

            //Строка вида dev: { "vendor_id": "ST-Ericsson", "product_id": "20015"}
            //Удаляем Terminated Null Bytes от начала и конца строки
            var commandLine = Encoding.UTF8.GetString(data)
                .Trim('\0');

            //Делим строку по знаку ':'
            string[] arguments = commandLine.Split(new char[] { ':' }, 2); //от начала строки до первого ':'

            /*
            * Пример полученной строки
            * argument[0] = dev    - аналогично CMD=...
            * argument[1] = { "vendor_id": "ST-Ericsson", "product_id": "20015"}
             */

            if (arguments.Length == 2)
                return (arguments[0], Encoding.UTF8.GetBytes(arguments[1]));
            else
                return ("", Encoding.UTF8.GetBytes(""));
        }
        public (string cmd, string param) ParseCommandJsonString(byte[] data)
        {
            if (data == null)
            {
                return ("", "");
            }

            //Строка вида dev: { "vendor_id": "ST-Ericsson", "product_id": "20015"}
            //Удаляем Terminated Null Bytes от начала и конца строки
            var commandLine = Encoding.UTF8.GetString(data)
                .Trim('\0');

            //Делим строку по знаку ':'
            string[] arguments = commandLine.Split(new char[] { ':' }, 2); //от начала строки до первого ':'

            /*
            * Пример полученной строки
            * argument[0] = dev    - аналогично CMD=...
            * argument[1] = { "vendor_id": "ST-Ericsson", "product_id": "20015"}
             */

            if (arguments.Length == 2)
                return (arguments[0], arguments[1]);
            else
                return ("", "");
        }

        /// <summary>
        /// Write and read data from device port
        /// </summary>
        /// <param name="container">container to write</param>
        /// <returns>Readed bytes</returns>
        /// Метод обмена данными с устройством
        private async Task<ContainerEntityAck> SendMsg(ContainerEntity container)
        {
            ContainerEntityAck result = null;

            ContainerEntity[] reqContainers = { container };

            // One exchange at a time: the awaitable SendMessage runs beside the queued tasks, and
            // two exchanges on one transport would read each other's replies.
            await exchange.WaitAsync();
            ContainerEntity[] containers;
            try
            {
                containers = await WriteReadAGTP(reqContainers);
            }
            finally
            {
                exchange.Release();
            }

            if (containers != null && containers.Length > 0)
            {
                foreach (var elem in containers)
                {
                    if (elem.Type == AgtpContainerType.RESP)
                    {
                        ContainerEntityAck ack = new ContainerEntityAck();
                        // A RESP payload starts with a 2-byte unique id, then one status byte;
                        // user data begins at offset 3. Fewer than 3 bytes makes these reads
                        // throw.
                        ack.ackuniq = BitConverter.ToUInt16(elem.data, 0);
                        ack.statusCode = elem.data[2];

                        // Only a reply whose id matches the request is kept; if several match, the
                        // last one wins, and null means no matching reply within the timeout.
                        if (ack.ackuniq == container.uniq)
                        {
                            if (elem.data.Length > 3)
                            {
                                ack.data = new byte[elem.data.Length - 3];
                                Array.Copy(elem.data, 3, ack.data, 0, elem.data.Length - 3);
                            }

                            result = ack;
                        }
                    }
                }
            }

            return result;

        }
        /// <summary>
        /// Posting message without ans
        /// </summary>
        /// <param name="sendBuff">data array</param>
        /// <param name="callback">end function</param>
        public void SendMessage(byte[] sendBuff, CommandEndCallback callback)
        {
            // The callback form queues the send on the worker, so it runs in order with other
            // tasks; the awaitable overload below does not go through the queue, but waits for
            // the exchange in progress.
            ChatTask msgTask = new ChatTask();
            CommandContainer container = new CommandContainer(sendBuff, callback);
            container.type = AgtpContainerType.EXT_SEND;
            msgTask.AddCommand(container);
            AddTask(msgTask);
        }

        public async Task<ContainerEntityAck> SendMessage(byte[] sendBuff)
        {
            ContainerEntity cmd = new ContainerEntity(AgtpContainerType.EXT_SEND, sendBuff);
            return await SendMsg(cmd);
        }

        private async Task<ContainerEntity[]> WriteReadAGTP(ContainerEntity[] containers)
        {
            List<ContainerEntity> readedContainers = new List<ContainerEntity>();
            /*
             * countWaitResponse - количество контейнеров с запросами,
             * которые мы отправили и ждем ответа на них.
             */
            int countWaitResponse = containers.Length;

            var sendBuff = Agtp.MakeFrame(containers);
            // Record AGTP frame

            for (int i = 0; i < sendBuff.Length; i += 4000)
            {
                var sndLen = (sendBuff.Length - i > 4000) ? 4000 : sendBuff.Length - i;
                var shortBuffer = new byte[sndLen];
                Array.Copy(sendBuff, i, shortBuffer, 0, sndLen);

                transport.Write(shortBuffer);
            }

            DateTime startTime = DateTime.Now;

            int waitDataLen = 4096;

            byte[] commonBuff = null;

            // sequence
            while ((DateTime.Now - startTime).TotalSeconds < 30)
            {
                // The read runs on a pool thread so a blocking transport.Read does not stall the
                // UI thread this loop resumes on; a null result just retries until the 30 second
                // window ends.
                var buff = await System.Threading.Tasks.Task<byte[]>.Factory.StartNew(() => transport.Read(waitDataLen, false));

                if (buff == null)
                {
                    continue;
                }
                int destIndex;
                if (commonBuff == null)
                {
                    destIndex = 0;
                    commonBuff = new byte[buff.Length];
                }
                else
                {
                    destIndex = commonBuff.Length;
                    if (buff.Length > 0)
                    {
                        Array.Resize(ref commonBuff, commonBuff.Length + buff.Length);
                    }
                }
                if (buff.Length > 0)
                {
                    Array.Copy(buff, 0, commonBuff, destIndex, buff.Length);
                }

                // parse AGTP frame
                int processingLen = Agtp.ParseBytes(commonBuff, readedContainers);
                // A negative result from ParseBytes ends the wait at once; whatever containers
                // were already parsed are still returned.
                if (processingLen < 0)
                {
                    break;
                }
                else
                if (processingLen != 0)
                {
                    // Consumed bytes are shifted out and the buffer shrunk, so a partial frame
                    // stays at the front for the next read. Example: 100 buffered, 60 parsed, 40
                    // remain at index 0.
                    Array.Copy(commonBuff, processingLen, commonBuff, 0, commonBuff.Length - processingLen);
                    Array.Resize(ref commonBuff, commonBuff.Length - processingLen);
                }

                var receiveResponseCount = 0;
                for (var i = 0; i < readedContainers.Count; ++i)
                {
                    if (readedContainers[i].Type == AgtpContainerType.RESP) receiveResponseCount++;
                }
                // The wait ends once the number of RESP containers equals the number of request
                // containers sent; other container types do not count.
                if (countWaitResponse == receiveResponseCount)
                {
                    break;
                }
            }
            return readedContainers.ToArray();
        }
    }

}
