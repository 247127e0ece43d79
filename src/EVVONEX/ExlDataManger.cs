/*
 * Caches raw table files by path and hands their bytes to callers once they are loaded.
 * RequestExlData finds or creates an ExlDataElement for the path, and the element's constructor
 * starts a load through LoadController. If the element is already loaded, the request's callback
 * runs at once; otherwise the request is queued. Update must be driven regularly so queued
 * requests are retried until their element reports loaded. Init has to run before any request,
 * because it creates both the element list and the queue.
 */
using UnityEngine;
using System.Collections;
using System;
using System.Collections.Generic;

namespace EVVONEX
{
    namespace Core
    {
        /// <summary>
        /// Holds one cached file per distinct path for the manager's lifetime, and keeps the bytes
        /// once the loader has delivered them.
        /// </summary>
        public class ExlDataElement
        {
            private string path;
            private byte[] content;
            private bool isLoaded;

            public ExlDataElement(string path)
            {
                isLoaded = false;
                this.path = path;
                // Loading begins as soon as the element is constructed; ExlInfoLoaded sets
                // isLoaded when the loader calls back.
                EVVONEX.Core.LoadController.Instance.LoadTextFileAsset(path, ExlInfoLoaded);
            }

            public bool IsLoaded
            {
                get
                {
                    return isLoaded;
                }
            }

            public byte[] Content
            {
                get
                {
                    return content;
                }
            }

            void ExlInfoLoaded(string name, object oj)
            {
                // A null result leaves isLoaded false, so queued requests for this path are
                // re-queued on every Update.
                if (oj == null)
                {
                    CustomDebug.Log("text为空");
                    return;
                }
                byte[] buffer = oj as byte[];
                this.content = buffer;
                isLoaded = true;
            }

            public bool IsThis(string path)
            {
                // A null or empty path never matches, so a request with such a path always creates
                // a new element.
                if (string.IsNullOrEmpty(path))
                {
                    return false;
                }
                if (this.path == path)
                {
                    return true;
                }
                return false;
            }
        }
        public class ExlDataManger
        {
            static ExlDataManger _instance;

            List<ExlDataElement> exlDataList;

            Queue<ExlDataRequest> reqQueue;

            public ExlDataManger()
            {
            }

            public static ExlDataManger Instance
            {
                get
                {
                    if (_instance == null)
                    {
                        _instance = new ExlDataManger();
                    }
                    return _instance;
                }
            }

            /// <summary>
            /// Calling Init again drops the cached elements and replaces the queue, which discards
            /// any requests still pending.
            /// </summary>
            public void Init()
            {
                if (exlDataList == null)
                {
                    exlDataList = new List<ExlDataElement>();
                }
                else
                {
                    exlDataList.Clear();
                }
                reqQueue = new Queue<ExlDataRequest>();
            }

            public void Destroy()
            {

            }

            public void RequestExlData(ExlDataRequest req)
            {
                string path = req.Path;
                // Elements are matched by exact path string, so two tables asking for the same
                // file share one load.
                ExlDataElement element = FindTheSameData(path);
                if (element == null)
                {
                    element = new ExlDataElement(path);
                    this.exlDataList.Add(element);
                }
                if (element != null && element.IsLoaded == true)
                {
                    byte[] content = element.Content;
                    req.Callback(content);
                }
                else
                {
                    reqQueue.Enqueue(req);
                }
            }

            public void Update()
            {
                if (reqQueue == null)
                {
                    return;
                }

                // The count is taken before the loop so that requests re-queued in this pass are
                // not seen again until the next Update. Without it, the loop would never end while
                // any file is still loading.
                int count = reqQueue.Count;
                for (int i = 0; i < count; ++i)
                {
                    ExlDataRequest req = reqQueue.Dequeue();
                    string reqPath = req.Path;
                    ExlDataElement element = FindTheSameData(reqPath);
                    if (element != null && element.IsLoaded == true)
                    {
                        byte[] content = element.Content;
                        req.Callback(content);
                    }
                    else
                    {
                        reqQueue.Enqueue(req);
                    }
                }
            }

            ExlDataElement FindTheSameData(string path)
            {
                // Searches linearly over all elements; it returns null before Init or when nothing
                // has been requested yet.
                if (exlDataList == null || exlDataList.Count == 0)
                {
                    return null;
                }
                for (int i = 0; i < exlDataList.Count; ++i)
                {
                    ExlDataElement element = exlDataList[i];
                    if (element.IsThis(path))
                    {
                        return element;
                    }
                }
                return null;
            }
        }

        /// <summary>
        /// Pairs a path with its completion callback; because it is a struct, it is copied into the
        /// queue by value.
        /// </summary>
        public struct ExlDataRequest
        {
            string path;
            Action<string, object> callback;

            public ExlDataRequest(string path, Action<string, object> callback)
            {
                this.path = path;
                this.callback = callback;
            }

            public string Path
            {
                get
                {
                    return path;
                }
            }

            public void Callback(byte[] content)
            {
                // Passes the path as the name argument and the bytes as object, which the table
                // callbacks cast back to byte[].
                this.callback(path, content);
            }
        }
    }
}
