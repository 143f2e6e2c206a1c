using UnityEngine;

namespace Swarm
{
    /// <summary>
    /// Base of the swarms. Each frame it takes the agents from the subclass (GetAgents), steers their
    /// velocities on worker threads, and hands them back (SetAgents), where the subclass moves its objects.
    /// </summary>
    public abstract class SwarmController : MonoBehaviour
    {
        public struct Agent
        {
            public Vector3 position;
            public Vector3 velocity;
        }

        // The point the swarm keeps around; the swarm's own transform when unset.
        public Transform focus;
        // How far from the focus the agents roam.
        public float swarmRadius = 2f;

        private const float MaxSpeed = 2f;
        private const float Steering = 4f;

        private Agent[] agents;
        private int agentCount;
        private Vector3 center;
        private float deltaTime;
        private Worker<Agent>[] workers;

        protected abstract int GetAgents(Agent[] agents);

        protected abstract void SetAgents(Agent[] agents, int count);

        protected void Init(int count)
        {
            agents = new Agent[count];
            if (workers == null)
            {
                workers = new Worker<Agent>[Mathf.Max(1, SystemInfo.processorCount - 1)];
                for (int i = 0; i < workers.Length; i++)
                {
                    workers[i] = new Worker<Agent>();
                }
            }
        }

        void Update()
        {
            if (agents == null)
            {
                return;
            }
            int count = agentCount = GetAgents(agents);
            center = focus != null ? focus.position : transform.position;
            deltaTime = Time.deltaTime;
            int chunk = Mathf.Max(1, (count + workers.Length - 1) / workers.Length);
            int running = 0;
            for (int offset = 0; offset < count; offset += chunk)
            {
                workers[running++].Run(Steer, offset, Mathf.Min(chunk, count - offset));
            }
            for (int i = 0; i < running; i++)
            {
                workers[i].Wait();
            }
            SetAgents(agents, count);
        }

        // Steers agents offset..offset+count-1: pulled back towards the focus the farther they stray, pushed
        // away from neighbours nearer than a tenth of swarmRadius. Reads every position, writes only its own velocities.
        private void Steer(int offset, int count)
        {
            float spacing = swarmRadius * 0.1f;
            for (int i = offset; i < offset + count; i++)
            {
                Vector3 steer = (center - agents[i].position) / swarmRadius;
                for (int j = 0; j < agentCount; j++)
                {
                    Vector3 away = agents[i].position - agents[j].position;
                    float distance = away.magnitude;
                    if (j != i && distance > 0f && distance < spacing)
                    {
                        steer += away / distance * (spacing - distance) / spacing;
                    }
                }
                Vector3 velocity = agents[i].velocity + steer * Steering * deltaTime;
                if (velocity.magnitude > MaxSpeed)
                {
                    velocity = velocity.normalized * MaxSpeed;
                }
                agents[i].velocity = velocity;
            }
        }

        void OnDestroy()
        {
            if (workers == null)
            {
                return;
            }
            for (int i = 0; i < workers.Length; i++)
            {
                workers[i].Terminate();
            }
            workers = null;
        }

        void OnApplicationQuit()
        {
            OnDestroy();
        }
    }
}
