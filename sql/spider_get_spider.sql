select id,`name`,is_first from {spiderTablePrefix}spider {where} order by id 
