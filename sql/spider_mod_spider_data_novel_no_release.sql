update {spiderTablePrefix}spider_data_novel_{config_id} set is_release=2 where id={id} 
