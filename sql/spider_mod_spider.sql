update {spiderTablePrefix}spider set `name`='{name}',is_first={is_first},time_out={time_out}, 
encoding_list='{encoding_list}',encoding_introduction='{encoding_introduction}',encoding_catalog='{encoding_catalog}', 
is_cache_catalog={is_cache_catalog},release_is_exists={release_is_exists},release_over_url='{release_over_url}', 
website_id={website_id},`interval`='{interval}',cat='{cat}',url='{url}' where id={config_id} 
