update {spiderTablePrefix}spider_data_chapter_{config_id}_{table_id} set is_release=1 where id={id} 
