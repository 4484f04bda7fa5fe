/*
 * Hands out one mapper per name, creating it on the first request and caching it for all later
 * requests. GetMapper is static and goes through the lazily created Instance, whose Hashtable maps
 * each requested name to its mapper object. A mapper constructor may itself ask the factory for
 * other mappers, as WordEWMapper does. The outer name is added only after its constructor returns.
 */
namespace Taldavan.DataMapper
{
    using System;
    using System.Collections;

    public sealed class MapperFactory
    {
        private static MapperFactory instance = null;
        private Hashtable mappers;

        private MapperFactory()
        {
            mappers = new Hashtable();
        }

        private static MapperFactory Instance
        {
            get
            {
                if (instance == null)
                    instance = new MapperFactory();

                return instance;
            }
        }

        public static AbstractMapper GetMapper(string mapperName)
        {
            // A Hashtable indexer returns null for a missing key, so a miss falls through to the
            // switch.
            AbstractMapper mapper =
                (AbstractMapper)Instance.mappers[mapperName];

            if (mapper != null)
                return mapper;

            // Names must match a case exactly, including letter case. Any other name throws, and
            // nothing is cached.
            switch (mapperName)
            {
                case "WordEWMapper":
                    mapper = new WordEWMapper();
                    break;
				case "LekceMapper":
					mapper = new LekceMapper();
					break;
				case "StatistikaMapper":
					mapper = new StatistikaMapper();
					break;
				case "UspesnostMapper":
					mapper = new UspesnostMapper();
					break;
				case "PrikladMapper":
					mapper = new PrikladMapper();
					break;
                case "UzivatelMapper":
                    mapper = new UzivatelMapper();
                    break;
				 case "PokracovatMapper":
					mapper = new PokracovatMapper();
					break;
                default:
                    throw new NotImplementedException
                        ("Factory is not implemented for " + 
                            mapperName + " mapper.");
            }

            // Instance was already created by the lookup above, so the backing field can be used
            // directly here.
            instance.mappers.Add(mapperName, mapper);
            return mapper;
        }
    }
}
