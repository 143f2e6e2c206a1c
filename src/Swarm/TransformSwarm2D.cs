/*
 * Moves a swarm of transforms in the XY plane through SwarmController's agent simulation. Start
 * sizes the velocity array from the transforms assigned in the Inspector and calls the base Init.
 * The parameterless Init first gathers the children, placing each around focus, and then runs
 * Start. GetAgents copies positions and velocities into the agents. SetAgents zeroes each z
 * velocity before storing it and moving the transform.
 */
using UnityEngine;

namespace Swarm
{
    public class TransformSwarm2D : SwarmController 
    {
        public Transform[] transforms;
        private Vector3[] velocities;
        
        protected override int GetAgents(Agent[] agents)
        {
            for (int i = 0; i < transforms.Length; i++)
            {
                agents[i].position = transforms[i].position;
                agents[i].velocity = velocities[i];
            }
            
            return transforms.Length;
        }

        protected override void SetAgents(Agent[] agents, int count)
        {
            for (int i = 0; i < count; i++)
            {
                agents[i].velocity.z = 0f;
                velocities[i] = agents[i].velocity;
                transforms[i].position += velocities[i] * Time.deltaTime;
            }
        }

        void Start()
        {
            velocities = new Vector3[transforms.Length];
            Init(transforms.Length);
        }
        
        public void Init()
        {
            AddChildren();
            Start();
        }
        
        [ContextMenu("Add Children")]
        //Collect all child GameObjects
        private void AddChildren()
        {
            transforms = new Transform[transform.childCount];
            for (int i = 0; i < transform.childCount; i++)
            {
                transforms[i] = transform.GetChild(i);
                var point = Random.onUnitSphere;
                // The added offset's z is focus.position.z minus swarmRadius whatever the random
                // direction, e.g. focus z 0 and radius 2 give -2.
                point.z = -1;
                transforms[i].position += focus.position + point * swarmRadius;
            }
        }
    }
}
